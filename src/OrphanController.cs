/*
 * Drains one orphan's stats on a repeating game-clock cycle and removes the orphan once it reaches
 * eighteen years. Update calls ModifStats once per three-unit cycle of GameManager.time, using
 * check as a latch; ageing out shows a message, charges 5000, lowers the monthly cost and destroys
 * this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class OrphanController : MonoBehaviour
{
    public GameManager gameManager;
    public Text text;
    public Orphans orphan;
    int i ;
    bool check = true;

    // Start is called before the first frame update
    void Start()
    {
        orphan = new Orphans();
        gameManager = FindObjectOfType<GameManager>();
        text = GameObject.FindGameObjectWithTag("UIText").GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Fires when the whole time reaches 3, 6, 9 and so on; check blocks repeats while time
        // stays in that unit, and it is reopened at 4, 7, 10.
        if((int)gameManager.time % 3 == 0 && !check){
            ModifStats();
        }
        if((int)gameManager.time % 3 == 1){
            check = false;
        }
        if(Input.anyKey){
            text.text = " ";
        }
    }

    void ModifStats(){
        orphan.cleanliness--;
        orphan.happiness -= 0.5f;
        orphan.health -= 0.2f;
        orphan.hunger -= 3;
        orphan.sleep -= 3;
        orphan.age += 3;
        check = true;

        // Stats stop at zero instead of going negative.
        if(orphan.cleanliness <= 0){ orphan.cleanliness = 0; }
        if(orphan.happiness <= 0f){ orphan.happiness = 0f; }
        if(orphan.health <= 0f){ orphan.health = 0f; }
        if(orphan.hunger <= 0){ orphan.hunger = 0; }
        if(orphan.sleep <= 0){ orphan.sleep = 0; }
        // Age rises by 3 per cycle, so the 6570 limit is reached after 2190 cycles.
        if(orphan.age >= (365 * 18)){
            text.text = $"OHHS : you didn't found a decent family for {orphan.name} before his 18. The young adult was kicked out from the orphanage. You will get a fine of 5 000 $ \n Press any key close the text window.";
            GameManager.money -= 5000;
            // Finds this object's index in the shared list so both the list entry and the object
            // can be removed.
            for (i = 0; i < gameManager.orphansList.Count; i++)
            {
                if (gameManager.orphansList[i] == gameObject)
                {
                    break;
                }
            }

            GameManager.monthlyCost -= 155;
            Destroy(gameManager.orphansList[i]);
            gameManager.orphansList.RemoveAt(i);
        }
    }
}
