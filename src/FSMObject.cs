// The running state of a FiniteStateMachine, handed to every state handler as "self".
public class FSMObject
{
    // Id of the current state (the "X" of its OnXEnter / OnXExec / OnXExit handlers).
    public string state;
}
