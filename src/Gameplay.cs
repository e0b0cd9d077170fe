/*
 * Part of the partial Gameplay state machine that drives a race level. Awake publishes the
 * component as "Gameplay" in the shared script context, so scripts can read it by that plain name,
 * and initialises the effects manager in scenes whose name contains "Map". The slow-motion helpers
 * share a target value and an easing value between StartRallenty and UpdateRallenty. Update polls
 * keyboard input only on Windows and macOS platforms, and OnDestroy calls into the Roulis
 * instance.
 */
using UnityEngine;
using System.Linq;
using System;
using pumpkin.ui.text;
using pumpkin.events;
using Classes.Managers;
using Classes.Managers.AdManager;
using Classes.Data;
using Classes.Voice;
using com.norronor;
using Classes;
using pumpkin.utils;
using pumpkin.global.help;
using System.Diagnostics;
using pumpkin.display;
using pumpkin.resource;
using Debug = pumpkin.ui.text.Debug;
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Functions;
using Elnozo.Library.Script.Compare;

public partial class Gameplay : FiniteStateMachine
{
    public float FinishTrackPos
    {
        set
        {
        }
    }

    public float DriftFinishTrackPos
    {
        set
        {
        }
    }

    public float StartTrackPos
    {
        set
        {
        }
    }

    public int LevelId
    {
        set
        {
        }
    }

    #region UNITY

    void Awake()
    {
        // Runs in Awake, before any Start, so code running later in the scene finds "Gameplay"
        // among the context variables; SetContext overwrites an earlier value stored under the
        // same name.
        _context.SetContext("Gameplay", this);

        // This is a substring test on the current scene name, so "WorldMap" qualifies as well. In
        // such scenes the EffectsManager must be on this GameObject, or the Initialize call fails
        // on a null component.
        if( Application.loadedLevelName.Contains("Map") )
            GetComponent<EffectsManager>().Initialize();
    }

    public void OnStart()
    {
    }

    private void ClearLevelForSpecificGameplay()
    {
    }

    public void Restart()
    {
    }

    #region FSM Init
    /// <summary>
    /// Like every state below, Init has Enter, Exec and Exit handlers, each taking the FSM object
    /// and a time value.
    /// </summary>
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

    #region FSM Separate part
    #region Active gameplay gameobject
    private void ActivateGameplayGameobjects()
    {
    }

    private void InitializeGameplay()
    {
    }

    private void InitializeSlalomGameplay()
    {
    }
    #endregion
    
    public void ShowTutorialTilt()
    {
    }
    #endregion
    #region WaitForStart
    private void OnWaitForStartEnter(FSMObject self, float time)
    {
    }
    private void OnWaitForStartExec(FSMObject self, float time)
    {
    }

    private void OnWaitForStartExit(FSMObject self, float time)
    {
    }
    #endregion

    #region Ralenti

    protected void InitializeRallenty()
    {
        GameObject startObject = GameObject.Find("TTBallStart");
        // GameObject.Find returns null for a missing or inactive object, hence the guard before
        // GetComponent.
        Ball start = startObject != null ? startObject.GetComponent<Ball>() : null;

        if (start == null)
        {
            // Without a start ball carrying a Ball component, the slow-motion target is left as it
            // was.
            return;
        }

        rallentyTo = 0;
    }

    public void ResetRallenty()
    {
        // Time.timeScale is global, so resetting it to 1 restores real-time speed for every object
        // in the scene.
        Time.timeScale = 1;
    }

    public void StartRallenty(float _rallentyTo, float _rallentyIntT = 0.0f)
    {
        // The target is set at once, and easing is switched off by zeroing rallentyIntT unless a
        // positive duration follows.
        rallentyTo = _rallentyTo;
        rallentyIntT = 0;

        if (_rallentyIntT > 0)
        {
            rallentyIntTTo = _rallentyIntT;
            // Seeded with a tiny positive value rather than 0 because UpdateRallenty advances only
            // while rallentyIntT is above zero; the default argument 0 therefore leaves easing
            // off.
            rallentyIntT = 0.00000001f;
        }

        SaveHalfTime();
    }

    void UpdateRallenty(float time)
    {
        if (rallentyIntT > 0 && rallentyIntT < rallentyIntTTo)
        {
            // Mathf.Lerp clamps time to 0..1 and moves a fraction of the remaining gap. From
            // 0.00000001 towards 2 with time 0.1, it reaches about 0.2, then 0.38, closing in on
            // 2; with time 1 it lands on 2 at once and stops.
            rallentyIntT = Mathf.Lerp(rallentyIntT, rallentyIntTTo, time);
        }
    }

    void SaveHalfTime()
    {
    }

    void SaveSpeedMax()
    {
    }
    #endregion

    void UpdateStartEvaluation(float time)
    {      
    }

    #region Race
    private void OnRaceEnter(FSMObject self, float time)
    {       
    }

    private void OnRaceExec(FSMObject self, float time)
    {
    }

    private void OnRaceExit(FSMObject self, float time)
    {
    }

    public void OnPinHitted(ObjectCollisionEvents.ObjectCollisionData _objectCollisionData)
    {
    }
    #endregion
    #region Slalom
    private void OnSlalomEnter(FSMObject self, float time)
    {
    }

    private void OnSlalomExec(FSMObject self, float time)
    {
    }
    
    private void OnSlalomExit(FSMObject self, float time)
    {
    }
    #endregion
    #region Ramp

    private void OnRampEnter(FSMObject self, float time)
    {
    }

    private void OnRampExec(FSMObject self, float time)
    {

    }

    private void OnRampExit(FSMObject self, float time)
    {

    }

    #endregion
    #region Drift
    private void OnDriftEnter(FSMObject self, float time)
    {
    }

    private void OnDriftExec(FSMObject self, float time)
    {
    }

    private void OnDriftExit(FSMObject self, float time)
    {
    }
    #endregion

    // Hit wall
    public void OnWallCollision()
    {
    }


    #region Bonus

    // Bonus
    public void OnBonus()
    {
    }

    private void OnBonusEnter(FSMObject self, float time)
    {
    }

    private void OnBonusExec(FSMObject self, float time)
    {
    }

    private void OnBonusExit(FSMObject self, float time)
    {
    }
    #endregion

    #region TwoWheels

    private void OnTwoWheelsEnter(FSMObject self, float time)
    {

    }

    private void OnTwoWheelsExec(FSMObject self, float time)
    {

    }

    private void OnTwoWheelsExit(FSMObject self, float time)
    {

    }

    #endregion

    #region BurnOut

    public void OnStartBurnOut()
    {
    }

    public void OnEndBurnOut()
    {
    }

    private void OnBurnOutEnter(FSMObject self, float time)
    {
    }

    private void OnBurnOutExec(FSMObject self, float time)
    {
    }

    private void OnBurnOutExit(FSMObject self, float time)
    {
    }
    #endregion
   
    #region FireRamp

    private void OnFireRampEnter(FSMObject self, float time)
    {
    }

    private void OnFireRampExec(FSMObject self, float time)
    {
    }

    private void OnFireRampExit(FSMObject self, float time)
    {
    }

    #endregion

    #region TimeAttack

    private void OnTimeAttackEnter(FSMObject self, float time)
    {
    }

    private void OnTimeAttackExec(FSMObject self, float time)
    {
    }

    private void OnTimeAttackExit(FSMObject self, float time)
    {

    }

    #endregion

    #region HayBale
    public void ExplosiveObjectHitted(GameObject gameObject)
    {
    }

    private void OnHayBaleEnter(FSMObject self, float time)
    {
    }

    private void OnHayBaleExec(FSMObject self, float time)
    {
    }

    private void OnHayBaleExit(FSMObject self, float time)
    {
    }
    #endregion
    #region EndRace
    private void OnEndRaceEnter(FSMObject self, float time)
    {
        // transform.Find checks only this object's direct children, by name, before a new fade is
        // spawned.
        if (transform.Find("VFX Fade") == null)
        {
            // The fade is spawned from _fadeOut at this object's position and removed 2 seconds
            // later.
            Destroy(GameObject.Instantiate(_fadeOut, transform.position, Quaternion.identity), 2);
        }
    }

    private void OnEndRaceExec(FSMObject self, float time)
    {
    }

    private void OnEndRaceExit(FSMObject self, float time)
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


    #region Quiting
    private void OnQuitingEnter(FSMObject self, float time)
    {
    }

    private void OnQuitingExec(FSMObject self, float time)
    {
    }

    private void OnQuitingExit(FSMObject self, float time)
    {
    }


    #endregion
    #endregion   

    private void UpdateKeyboardInputs()
    {
    }

    void Update()
    {
        // Keyboard input is read only on the Windows and macOS editor and player platforms and the
        // OSX web player; every other platform, mobile included, falls to the default branch.
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.WindowsPlayer:
                UpdateKeyboardInputs();
                break;
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXWebPlayer:
            case RuntimePlatform.OSXPlayer:
                UpdateKeyboardInputs();
                break;
            default:
                break;
        }
    }

    void OnDestroy()
    {
        // Called whenever this component is destroyed, scene unloads included, so Roulis.instance
        // must still exist at that moment.
        Roulis.instance.DropRoulis();
    }

    public void StartFadeOut(float duration)
    {
    }

    public void StartFadeIn(float duration)
    {
    }

    #region Cheat
    private void CheatEndGood()
    {
        // The machine enters VoidState first, then the legacy Application.LoadLevel switches to
        // the scene named "MAP".
        this.GoToState(Gameplay.VoidState);
        Application.LoadLevel("MAP");
    }



    private void CheatEndBad()
    {
    }

    private void CheatRestartInsteadOfReward()
    {
    }

    #endregion


    #region OFFGAME
    public void OnOffgame()
    {
    }
	#endregion
	#region PAUSE && RESUME && QUIT
    void OnPause()
    {
    }

    void OnResume()
    {
    }

    public void OnQuitRequest()
    {
    }
    #endregion

}
