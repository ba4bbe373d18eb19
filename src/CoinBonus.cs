/*
 * Picks a coin reward once when the object starts, with a range chosen by GameManager.stage, adds
 * it to GameManager.totalCoin and shows the amount on a text mesh.
 */
using UnityEngine;

public class CoinBonus : MonoBehaviour
{

    public tk2dTextMesh texhMeshCoin;
    private int randomCoin;
    // Use this for initialization
    void Start()
    {

        if (GameManager.stage < 15)
        {
            // Random.Range with int arguments excludes the upper bound, so this yields 200 to 399.
            randomCoin = Random.Range(200, 400);
        }
        else if (GameManager.stage >= 15 && GameManager.stage < 30)
        {
            randomCoin = Random.Range(500, 800);
        }
        else if (GameManager.stage >= 30 && GameManager.stage < 50)
        {
            randomCoin = Random.Range(1200, 1500);
        }
        else if (GameManager.stage >= 50 && GameManager.stage < 70)
        {
            randomCoin = Random.Range(1800, 2600);
        }
        else if (GameManager.stage >= 70 && GameManager.stage < 90)
        {
            randomCoin = Random.Range(2500, 5000);
        }
        else if (GameManager.stage >= 90 && GameManager.stage < 110)
        {
            randomCoin = 5000;
        }

        // From stage 110 upward no branch matches, so randomCoin keeps its default of 0 and
        // nothing is added.
        GameManager.totalCoin += randomCoin;
        texhMeshCoin.text = randomCoin.ToString();
        texhMeshCoin.Commit();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
