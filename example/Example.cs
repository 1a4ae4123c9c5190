// Plays the host: fills an action's fields, enters it and prints the result.
using System;
using HutongGames.PlayMaker;

public static class Example
{
    public static void Main(string[] args)
    {
        // Needs at least one argument. The combine mode also reads two strings, and any other
        // first word runs the set-bool mode.
        if (args[0] == "combine")
        {
            CombineAndSortStrings action = new CombineAndSortStrings();
            action.string1 = new FsmString { Value = args[1] };
            action.string2 = new FsmString { Value = args[2] };
            // An empty FsmString is supplied for the result, so the action has an object whose
            // Value it can fill and this method can print.
            action.resultString = new FsmString();
            action.OnEnter();
            Console.WriteLine(action.resultString.Value);
        }
        else
        {
            // Arguments from index 3 on declare globals, each starting false. For example, "set
            // Door true Door Gate" declares Door and Gate, then sets Door.
            for (int i = 3; i < args.Length; i++)
            {
                FsmVariables.GlobalVariables.BoolVariables.Add(new FsmBool { Name = args[i] });
            }
            SetGlobalBoolByName action = new SetGlobalBoolByName();
            action.globalVariableName = new FsmString { Value = args[1] };
            // bool.Parse accepts "true" or "false" in any case and throws on anything else.
            action.valueToSet = bool.Parse(args[2]);
            action.OnEnter();
            // Prints every declared global, so the output shows which ones the action left
            // untouched.
            foreach (FsmBool variable in FsmVariables.GlobalVariables.BoolVariables)
            {
                Console.WriteLine(variable.Name + "=" + variable.Value);
            }
        }
    }
}
