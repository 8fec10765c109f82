// The start: Unity's part as host. Loads the title, then reads the player's commands from standard
// input, one a line, and prints after each what a player would see.
using System;
using UnityEngine.SceneManagement;

Scenes.Register();
SceneManager.LoadScene("title");
Host.Step();
Console.WriteLine(Host.Report());
for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
    Console.WriteLine("> " + line);
    string said = Host.Run(line);
    if (said != "")
    {
        Console.WriteLine(said);
    }
    Console.WriteLine(Host.Report());
}
