/*
 * Swipeable carousel of character movie clips, built on DisplayObjectContainer, whose selection is
 * reported as a proposal id through the onChanged delegate. Its fields keep the swipe state shared
 * by BeginSwipe, UpdateSwipe, EndSwipe, UpdateInputs and EaseTo: finger id, start position and
 * movement, scroll position, velocity, snap spacing and the previous indices.
 */
using pumpkin.display;
using pumpkin.events;
using System.Collections.Generic;
using UnityEngine;
using Classes;
using Classes.Managers;
using pumpkin.resource;
using pumpkin.global.help;

namespace pumpkin.ui
{
    public class CharactersSwiper : DisplayObjectContainer
    {
        public delegate void OnProposalChanged(int id);
        public OnProposalChanged onChanged;

        protected Dictionary<string, MovieClip> characters;
        protected MovieClip charCopy;
        protected List<MovieClip> list;
        /// <summary>
        /// Holds int ids, the same type OnProposalChanged passes to listeners.
        /// </summary>
        protected int[] proposalIds;

        protected float snapSpace;

        protected int prevIndex;
        protected int prevSelIndex;

        protected float currentPosition;
        protected float velocity;

        private const float maxVelocity = 8f;
        private const float smoothTime = 0.15f;

        protected bool isSwiping;
        protected float swipeStartPos;
        protected float swipeMovement;

        public bool enabled;
        protected int dragFingerId;

        protected int easeToIndex;

        /// <summary>
        /// Static, so the drag area and screen space are shared by every swiper instance rather
        /// than kept per carousel.
        /// </summary>
        private static Rect dragArea = new Rect();
        private static float screenSpace = 0;

        public void Setup(bool firstTime)
        {
        }

        public void Reset()
        {
        }

		protected void BeginSwipe(Vector2 point)
		{
		}

		protected void UpdateSwipe(Vector2 point)
		{
		}		

		protected void EndSwipe(Vector2 point)
		{
		}
		
		#region INPUTS
		protected void UpdateInputs()
        {
        }
        #endregion

        public void EaseTo(int id)
        {
        }

        public void Update()
        {
        }
    }
}
