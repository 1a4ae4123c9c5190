/*
 * On state entry, this action looks up a global bool variable by the name in globalVariableName
 * and copies valueToSet into it. A name that is None or empty does nothing. A name with no
 * matching global bool only logs a warning. The action always finishes on the same frame.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    [ActionCategory("Custom")]
    [Tooltip("Sets a global boolean variable by name.")]
    public class SetGlobalBoolByName : FsmStateAction
    {
        [RequiredField]
        [Tooltip("The name of the global variable.")]
        public FsmString globalVariableName;

        [RequiredField]
        [Tooltip("The value to set the global variable to.")]
        public FsmBool valueToSet;

        public override void Reset()
        {
            globalVariableName = null;
            // The false literal is converted implicitly to an FsmBool holding false.
            valueToSet = false;
        }

        public override void OnEnter()
        {
            if (!globalVariableName.IsNone && !string.IsNullOrEmpty(globalVariableName.Value))
            {
                FsmBool variable = FsmVariables.GlobalVariables.GetFsmBool(globalVariableName.Value);
                // A null result is treated as no global bool having this name.
                if (variable != null)
                {
                    variable.Value = valueToSet.Value;
                }
                else
                {
                    Debug.LogWarning("Global variable '" + globalVariableName.Value + "' not found.");
                }
            }
            Finish();
        }
    }
}
