/// <summary>
/// Holds one orphan: a name picked from four, an age from 0 to 6569 drawn from one shared Random,
/// and needs starting at 100.
/// </summary>
public class Orphans
{
    static System.Random random = new System.Random();
    public string name = new[] { "Tom", "Paul", "Jack", "Leo" }[random.Next(4)];
    public int age = random.Next(365 * 18);
    public int cleanliness = 100;
    public float happiness = 100f;
    public float health = 100f;
    public int hunger = 100;
    public int sleep = 100;
}
