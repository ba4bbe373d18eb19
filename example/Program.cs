using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Starts the game as Unity's player would: loads the menu, then reads commands from standard
/// input, one a line, until it ends: "click" clicks the hand, "wait S" runs S seconds of frames.
/// A report of the scene follows each command.
/// </summary>
public class Program
{
    static void Main()
    {
        Scenes.Load("Menu");
        Console.Write(Scenes.Report());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Console.WriteLine("> " + line);
            if (words.Length == 2 && words[0] == "wait")
            {
                Frames.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
            }
            else if (words.Length == 1 && words[0] == "click")
            {
                if (!Scenes.Click())
                {
                    Console.WriteLine("the hand can't be clicked now");
                }
            }
            else
            {
                Console.WriteLine("commands: click, wait S");
                continue;
            }
            Scenes.Sync();
            Console.Write(Scenes.Report());
        }
    }
}
