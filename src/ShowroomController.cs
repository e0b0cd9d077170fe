/*
 * Showroom scene controller built on FiniteStateMachine, with Init, ChangeVehicle, Showroom and
 * Void state handlers. Awake publishes the component as "Showroom" in the shared script context,
 * the same way Gameplay and GarageController register under their own names. ChangeVehicle and
 * LoadPlayer are its public entry points for switching and placing vehicles.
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
using Classes.Voice;
using Classes.Pnj;
using pumpkin.ui;
using Classes.Managers.AdManager;

public class ShowroomController : FiniteStateMachine
{
    #region UNITY

    void Awake()
    {
        // Done in Awake so the entry exists before Start-time code runs. A script line holding
        // just Showroom reads it through AvailableExpression, and SetContext replaces any earlier
        // value stored under that name.
        _context.SetContext("Showroom", this);        
    }

    public void ChangeVehicle(int versus)
    {

    }

    public void LoadPlayer(string id, Vector3 pos)
    {

    }

    public void OnStart()
    {
    }
    #endregion
    #region FSM Init
    private void OnInitEnter(FSMObject self, float time)
    {
    }

    private void OnInitExec(FSMObject self, float time)
    {
    }

    private void OnInitExit(FSMObject self, float time)
    {
    }
    #endregion

    #region ChangeVehicle
    private void OnChangeVehicleEnter(FSMObject self, float time)
    {
    }

    private void OnChangeVehicleExec(FSMObject self, float time)
    {
    }

    private void OnChangeVehicleExit(FSMObject self, float time)
    {
    }
    #endregion
    #region Showroom
    private void OnShowroomEnter(FSMObject self, float time)
    {
    }

    private void OnShowroomExec(FSMObject self, float time)
    {        
    }

    private void OnShowroomExit(FSMObject self, float time)
    {
    }

    #endregion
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
}
