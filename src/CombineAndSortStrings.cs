/*
 * On entering the state, this PlayMaker action builds a key from two string variables that is the
 * same whichever order they come in. It sorts the two values, joins them with "+" and stores the
 * result in resultString. If either value is null or empty, it stores an empty string instead. The
 * action then finishes on the same frame.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    [ActionCategory("Custom Actions")]
    [Tooltip("Combines two strings into a new string using the + sign as a separator. Sorts the strings alphabetically to ensure consistency regardless of order. If one of the strings is empty, the resulting string will be empty.")]
    public class CombineAndSortStrings : FsmStateAction
    {
        [RequiredField]
        [UIHint(UIHint.Variable)]
        [Tooltip("The first string to combine.")]
        public FsmString string1;

        [RequiredField]
        [UIHint(UIHint.Variable)]
        [Tooltip("The second string to combine.")]
        public FsmString string2;

        [UIHint(UIHint.Variable)]
        [Tooltip("The resulting combined string.")]
        public FsmString resultString;

        public override void Reset()
        {
            string1 = null;
            string2 = null;
            resultString = null;
        }

        public override void OnEnter()
        {
            if (string.IsNullOrEmpty(string1.Value) || string.IsNullOrEmpty(string2.Value))
            {
                resultString.Value = string.Empty;
            }
            else
            {
                string[] sortedStrings = new string[] { string1.Value, string2.Value };
                // The default comparer orders them, so "b" and "a" or "a" and "b" both give "a+b".
                System.Array.Sort(sortedStrings);
                resultString.Value = string.Join("+", sortedStrings);
            }
            // The action has no per-frame work, so it ends here and the state can move on.
            Finish();
        }
    }
}
