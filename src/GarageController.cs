/*
 * Garage scene controller built on FiniteStateMachine, with Init, Garage and Void state handlers.
 * Awake publishes the component as "Garage" in the shared script context. The Init state's Exec
 * handler dispatches a CarLoader.LOADING_CONTINUOUS_SPLIT event from this object and then calls
 * OnGarageStarted.
 */
using UnityEngine;
using pumpkin.events;
using pumpkin.utils;
using pumpkin.global.help;
using pumpkin.display;
using pumpkin.resource;
using Classes.Managers;
using pumpkin.ui.text;
using Classes.Data;
using Classes.Data.Missions;
using Classes.Data.Trophies;
using Classes;
using Classes.Voice;
using Classes.Pnj;
using com.norronor;
using Classes.Managers.AdManager;

public class GarageController : FiniteStateMachine
{
    #region UNITY

    void Awake()
    {
        // Registered in Awake, ahead of Start-time code; scripts reach it through the plain name
        // Garage, which the identifier parser accepts.
        _context.SetContext("Garage", this);        
    }

    void OnStart()
    {
    }
    #endregion
    #region FSM Init
    private void OnInitEnter(FSMObject self, float time)
    {
    }
    private void OnInitExec(FSMObject self, float time)
    {
        // The event is sent on every call of the Init Exec handler, each time before
        // OnGarageStarted, so listeners see it first.
        EventDispatcher.dispatchEvent(this, new EventArgs(CarLoader.LOADING_CONTINUOUS_SPLIT));        
        OnGarageStarted();
    }

    private void OnInitExit(FSMObject self, float time)
    {

    }
    #endregion
    #region Garage
    private void OnGarageEnter(FSMObject self, float time)
    {
    }

    private void OnGarageExec(FSMObject self, float time)
    {
    }

    private void OnGarageExit(FSMObject self, float time)
    {
    }

    #endregion
    public void OnFixedShowEnd()
    {
    }
    #region Void
    private void OnVoidEnter(FSMObject self, float time)
    {
    }
    private void OnVoidExec(FSMObject self, float time)
    {
    }

    private void OnVoidExit(FSMObject self, float time)
    {
    }
    #endregion

    void Update()
    {
    }

    void OnDestroy()
    {
    }

    void OnGarageStarted()
    {

    }
    
}
