/*
 * Counts down a per-level time limit, shows it on screen, and raises GameOverScreen.isover once it
 * runs out. Start picks the limit, Update spends it by frame time, and OnGUI draws it scaled from
 * a 1280 by 800 layout.
 */
using UnityEngine;

public class LevelTimer : MonoBehaviour
{
    public GUIStyle timebgr; 
    public Rect times;
    public float timer;

    public float width = 1280;
    public float height = 800;

    // Use this for initialization
    void Start()
    {
        // Scenes 5 to 8 get 100, 90, 75 and 65 seconds; any other scene keeps the inspector value
        // of timer.
        if (Application.loadedLevel == 5)
        {
            timer = 100;
        }
        if (Application.loadedLevel == 6)
        {
            timer = 90;
        }
        if (Application.loadedLevel == 7)
        {
            timer = 75;
        }
        if (Application.loadedLevel == 8)
        {
            timer = 65;
        }


        GameObject.Find("health").GetComponent<health>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        // The test is >= 0, so the flag is first set on the frame after timer has dropped below
        // zero, and again on every frame after that.
        if (timer >= 0)
        {
            timer -= Time.deltaTime;
        }
        else
        {
            GameOverScreen.isover = true;
        }
    }
    void OnGUI()
    {
        // Screen.width is converted to float here, so for example a 1920 by 1200 screen gives rx =
        // ry = 1.5.
        float rx = Screen.width / width;
        float ry = Screen.height / height;


        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));

        GUI.Box(times, "Time: " + Mathf.RoundToInt(timer), timebgr);
    }


}
