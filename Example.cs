/*
 * Builds a Game from the command-line arguments with stub text widgets, then runs Start and Update
 * on it and on a tilted FreezeRotation by reflection, as Unity would. It prints the body's z angle
 * and the input field's text. After that, each line from standard input is put into the input
 * field and store_val is called, and the three result texts are printed whenever that call returns
 * normally.
 */
using System;
using System.Reflection;
using TMPro;
using UnityEngine;

public static class Example
{
    /// <summary>
    /// args[0] becomes the file name and every later argument goes through int.Parse, so
    /// {"theta","0","1","2"} gives rows {0,1,2}, and a non-numeric argument throws here.
    /// </summary>
    public static Game CreateGame(string[] args) => new Game
    {
        FileName = args[0],
        rowsToReadFrom = Array.ConvertAll(args[1..], int.Parse),
        mainInputField = new TMP_InputField(),
        text_obj = new TMP_Text(),
        text_predicted = new TMP_Text(),
        text_expected = new TMP_Text()
    };

    public static bool Call(object script, string method)
    {
        try
        {
            // NonPublic is included so that private Unity-style methods can be found; they are
            // invoked with no arguments.
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
            return true;
        }
        catch (TargetInvocationException e)
        {
            // Invoke wraps whatever the target throws, so the inner exception is the one reported.
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            return false;
        }
    }

    public static void Main(string[] args)
    {
        Game game = CreateGame(args);
        FreezeRotation body = new FreezeRotation();
        body.transform.rotation = new Quaternion { eulerAngles = new Vector3 { z = 30 } };
        Call(game, "Start");
        Call(body, "Start");
        Call(game, "Update");
        Call(body, "Update");
        Console.WriteLine("Body rotation z: 30 -> " + body.transform.eulerAngles.z);
        Console.WriteLine(game.mainInputField.text);
        string line;
        // ReadLine returns null at end of input, which ends the loop.
        while ((line = Console.ReadLine()) != null)
        {
            game.mainInputField.text = line;
            if (Call(game, "store_val"))
            {
                Console.WriteLine(game.text_obj.text + "  " + game.text_predicted.text + "  " + game.text_expected.text);
            }
        }
    }
}
