using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        private readonly List<Action> afterUnfreeze = new List<Action>();

        /// <summary>Zdejmuje blokadę; akcja idzie (w kolejce okna) po zdjęciu ostatniej blokady.</summary>
        public Action UnFreezeAndWait
        {
            set
            {
                if (value != null) afterUnfreeze.Add(value);
                UnFreeze();
                if (freezeCount > 0 || afterUnfreeze.Count == 0) return;
                var actions = afterUnfreeze.ToArray();
                afterUnfreeze.Clear();
                foreach (var action in actions) Sync.SynchronizeDelayed(0, action);
            }
        }
    }
}
