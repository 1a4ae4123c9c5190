// Stand-in for PlayMaker, the state-machine host inside Unity: only the members used here.
using System;
using System.Collections.Generic;

namespace HutongGames.PlayMaker
{
    public enum UIHint
    {
        Variable
    }

    // They only mark; nothing reads them here.
    public class ActionCategoryAttribute : Attribute
    {
        public ActionCategoryAttribute(string category)
        {
        }
    }

    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string text)
        {
        }
    }

    public class RequiredFieldAttribute : Attribute
    {
    }

    public class UIHintAttribute : Attribute
    {
        public UIHintAttribute(UIHint hint)
        {
        }
    }

    public abstract class FsmStateAction
    {
        public bool Finished;

        /// <summary>
        /// In PlayMaker, Reset and OnEnter are virtual with empty bodies, but this stub makes them
        /// abstract, so every action here must override both.
        /// </summary>
        public abstract void Reset();

        public abstract void OnEnter();

        public void Finish()
        {
            Finished = true;
        }
    }

    public class FsmString
    {
        public string Value;
        public bool IsNone;
    }

    public class FsmBool
    {
        public string Name;
        public bool Value;

        public static implicit operator FsmBool(bool value)
        {
            return new FsmBool { Value = value };
        }
    }

    public class FsmVariables
    {
        public static FsmVariables GlobalVariables = new FsmVariables();

        public List<FsmBool> BoolVariables = new List<FsmBool>();

        public FsmBool GetFsmBool(string name)
        {
            return BoolVariables.Find(variable => variable.Name == name);
        }
    }
}
