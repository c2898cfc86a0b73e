using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class code : MonoBehaviour
{
    public GameObject[] images;
    int unlockedLevels;
    // Start is called before the first frame update
    void Start()
    {
        unlockedLevels = PlayerPrefs.GetInt("levels");
        LevelUnlock();     
    }

    // Update is called once per frame
    void Update()
    {

    }

    void LevelUnlock()
    {
        // Hides images[i-2] for levels 2 to unlockedLevels: with 3, images 0 and 1. A missing key
        // reads 0, hiding none.
        for (int i = 2; i <= unlockedLevels; i++)
        {
            images[i - 2].SetActive(false);
        }     
    }
}
