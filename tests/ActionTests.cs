/*
 * Drives both actions as the host would, checking the result and that Finished is set after
 * OnEnter. SetBool declares a single Door global and captures the error stream. It returns Door's
 * value followed by any warning, so one string covers both effects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using HutongGames.PlayMaker;
using Xunit;

public class ActionTests
{
    private static string Combine(string first, string second)
    {
        CombineAndSortStrings action = new CombineAndSortStrings();
        action.string1 = new FsmString { Value = first };
        action.string2 = new FsmString { Value = second };
        action.resultString = new FsmString();
        action.OnEnter();
        Assert.True(action.Finished);
        return action.resultString.Value;
    }

    [Fact]
    public void CombineSortsAndGivesEmptyForEmptyOrNull()
    {
        // Inputs are ordered before being joined with a plus sign. An empty or null input gives an
        // empty result, not the other string alone.
        Assert.Equal("a+b", Combine("b", "a"));
        Assert.Equal("", Combine("", "a"));
        Assert.Equal("", Combine("a", null));
    }

    // Only Door is declared, false; gives its value after the action and any warning.
    private static string SetBool(string name, bool isNone)
    {
        // GlobalVariables is static, so the list is replaced on each call to keep one case's write
        // from leaking into the next.
        FsmVariables.GlobalVariables.BoolVariables = new List<FsmBool> { new FsmBool { Name = "Door" } };
        SetGlobalBoolByName action = new SetGlobalBoolByName();
        action.globalVariableName = new FsmString { Value = name, IsNone = isNone };
        action.valueToSet = true;
        StringWriter warnings = new StringWriter();
        // The UnityEngine stub's LogWarning writes to Console.Error, so warnings land in this
        // writer.
        Console.SetError(warnings);
        action.OnEnter();
        Assert.True(action.Finished);
        // Trim removes the newline after a warning and the trailing space when there is none.
        return (FsmVariables.GlobalVariables.GetFsmBool("Door").Value + " " + warnings).Trim();
    }

    [Fact]
    public void SetBoolSetsOnlyTheNamedGlobal()
    {
        Assert.Equal("True", SetBool("Door", false));
        // An unknown name leaves Door false and warns, while an empty name or IsNone skips
        // silently.
        Assert.Equal("False Global variable 'Gate' not found.", SetBool("Gate", false));
        Assert.Equal("False", SetBool("", false));
        Assert.Equal("False", SetBool("Door", true));
    }
}
