using System.Reflection;
using UnityEngine;
using Elnozo.Library.Script;

// States are strings; a state X is run by the subclass's private OnXEnter / OnXExec / OnXExit(FSMObject self, float time)
// methods, found by reflection (a missing one is skipped). time is TimeExt.Time.
public class FiniteStateMachine : MonoBehaviour
{
    public const string InitState = "Init";

    protected FSMObject fsm = new FSMObject();

    protected ScriptContext _context { get { return GameCore.Instance.scriptContext; } }

    public string CurrentState { get { return fsm.state; } }

    void Start()
    {
        GoToState(InitState);
    }

    public void GoToState(string state)
    {
        CallState("Exit");
        fsm.state = state;
        CallState("Enter");
    }

    // The current state's Exec runs from LateUpdate: Gameplay and the controllers declare their own
    // Update, which hides a base Update from the engine, but none of them declares LateUpdate.
    void LateUpdate()
    {
        CallState("Exec");
    }

    void CallState(string phase)
    {
        if (fsm.state == null)
            return;

        MethodInfo handler = GetType().GetMethod("On" + fsm.state + phase, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        if (handler != null)
            handler.Invoke(this, new object[] { fsm, TimeExt.Time });
    }
}
