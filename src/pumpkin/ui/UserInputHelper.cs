/*
 * Per-stage input helper with public flags for touch, multitouch, mouse, mouse-over and an event
 * stack, plus a debug switch. Its handling methods are virtual with empty bodies, so a subclass
 * supplies the input behaviour by overriding handleUserInput, handleMouseInputState and
 * _handleMouseReleaseClick.
 */
using UnityEngine;

using System.Collections.Generic;
using pumpkin.events;
using pumpkin.display;
using pumpkin.utils;
using pumpkin.global.states;
using pumpkin.global.help;
using pumpkin.ui.text;


namespace pumpkin.ui{
	public class UserInputHelper
	{
		//debug
		public bool 	debugInteraction;

		//flag
		public bool 	enableMouseOver;
		public bool 	enableEventStack;
		
		public bool 	enabletouch;
		public bool 	multitouch;
		
		public bool 	enableMouse;
		//mouse
		
		protected bool 	lastTouchWasDown;

		/// <summary>
		/// The constructor receives the Stage but keeps no reference to it.
		/// </summary>
		public UserInputHelper( Stage stage)
		{
		}
		//--------------------------------------
		// PUBLIC
		//--------------------------------------
		public virtual void handleUserInput(){}
		
		public virtual void handleMouseInputState (Vector2 mousePos, bool leftDown, int id){}
		
		//--------------------------------------
		// PRIVATE
		//--------------------------------------
		protected virtual void _handleMouseReleaseClick(DisplayObject lastMouseDown, DisplayObject currentMouseOver, Vector2 mousePos, List<DisplayObject> lastMouseDownStack ){
		}
	}
}
