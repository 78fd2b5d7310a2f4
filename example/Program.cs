// The start: opens XKittyMainScene (or the scene named by the argument), then runs one command a line.
using System;
using UnityEngine;

Host host = new Host();
Console.Write(host.Open(args.Length > 0 ? args[0] : "XKittyMainScene"));
string line;
while (!Application.isQuitting && (line = Console.ReadLine()) != null)
{
	Console.Write(host.Run(line));
}
