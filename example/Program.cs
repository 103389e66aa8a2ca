// Plays Unity's part: builds the scene and runs a frame per line of input.
using System;
using UnityEngine;

// A "click button x y" line sets the mouse state for one frame. Any other line sends the block a
// trigger enter or exit with a fresh collider, tagged with the second word. Active objects then
// get Update, and a status line is printed.
var panel = new GameObject();
panel.AddComponent<RectTransform>().screenRect = new(0, 0, 200, 100);
panel.AddComponent<DisappearingPanel>();
var block = new GameObject();
var body = block.AddComponent<Rigidbody2D>();
block.AddComponent<MovableObject>();
GameObject[] scene = { panel, block };
foreach (var item in scene) item.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split();
    var click = words[0] == "click";
    // Null on trigger lines, so no button reads as pressed.
    Input.mouseButtonDown = click ? int.Parse(words[1]) : null;
    if (click)
    {
        Input.mousePosition = new(float.Parse(words[2]), float.Parse(words[3]));
    }
    else
    {
        var other = new GameObject { tag = words[1] };
        if (words.Length > 2) other.AddComponent<PlayerMovement>().currentPlayer = int.Parse(words[2]);
        block.SendMessage(words[0] == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D", other.AddComponent<Collider2D>());
    }
    // The stub's SendMessage ignores activeSelf, so this check is needed.
    foreach (var item in scene) if (item.activeSelf) item.SendMessage("Update");
    Console.WriteLine(click ? $"panel shown: {panel.activeSelf}" : $"block gravityScale: {body.gravityScale}, mass: {body.mass}");
}
