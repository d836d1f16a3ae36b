/*
 * Adds up frame time and holds the orphan objects, plus a money total and monthly cost shared
 * statically across instances.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public float time;
    public List<GameObject> orphansList = new List<GameObject>();
    public static int money;
    public static int monthlyCost;

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;
    }
}
