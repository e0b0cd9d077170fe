// The running state of a FiniteStateMachine, handed to every state handler as "self".
public class FSMObject
{
    public FiniteStateMachine owner;
    // Id of the current state (the "X" of its OnXEnter / OnXExec / OnXExit handlers).
    public string state;
    // TimeExt.Time when the current state was entered.
    public float enterTime;
}
