using System;
using UnityEngine;

// The start: the host builds the title page, then turns each typed line into what Unity would send.
Engine.printer = Console.WriteLine;
Host.Start();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
	Host.Do(line);
