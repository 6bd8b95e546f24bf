/*
 * Handler that lists key controls and decides whether a guarded transition from source to
 * destination may happen.
 */
using UnityEngine;

namespace Mixamo
{
    #region Transition Handlers

    public interface TransitionHandler
    {
        string[] KeyControls();

        bool CanTransitionTo(string guard, string source, string destination);
    }

    #endregion
}
