// Stand-in for the separate Topic Bot updater that the update site serves: it only says what it is.
using System;

class Updater
{
    static void Main()
    {
        Console.WriteLine("Updater.exe: stand-in for the Topic Bot updater; nothing to update.");
    }
}
