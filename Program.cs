// The start: does the Unity engine's part, building the scene and playing it from lines on standard input.
using System;
using UnityEngine;
using UnityEngine.UI;

var gameManager = new GameObject().AddComponent<GameManager>();
var text = new GameObject { tag = "UIText" }.AddComponent<Text>();
for (int i = 0; i < 3; i++)
{
    var child = new GameObject();
    child.AddComponent<OrphanController>();
    gameManager.orphansList.Add(child);
}
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.anyKey = line != "";
    for (int frame = 0; frame < 30; frame++) GameObject.Frame(0.1f);
    Console.WriteLine($"money {GameManager.money}, monthly cost {GameManager.monthlyCost}: {text.text}");
    foreach (var child in gameManager.orphansList)
    {
        var orphan = child.GetComponent<OrphanController>().orphan;
        Console.WriteLine($"{orphan.name} {orphan.age}: {orphan.cleanliness} {orphan.happiness} {orphan.health} {orphan.hunger} {orphan.sleep}");
    }
}
