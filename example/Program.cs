// Plays Unity's part: builds the scene and runs a frame per line of input.
using System;
using UnityEngine;

var panel = new GameObject();
panel.AddComponent<RectTransform>().screenRect = new(0, 0, 200, 100);
panel.AddComponent<DisappearingPanel>();
var block = new GameObject();
block.AddComponent<Rigidbody2D>();
block.AddComponent<MovableObject>();
GameObject[] scene = { panel, block };
foreach (var item in scene) item.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split();
    Input.mouseButtonDown = int.Parse(words[1]);
    Input.mousePosition = new(float.Parse(words[2]), float.Parse(words[3]));
    foreach (var item in scene) if (item.activeSelf) item.SendMessage("Update");
    Console.WriteLine($"panel shown: {panel.activeSelf}");
}
