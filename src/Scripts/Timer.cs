/*
 * A stopwatch controlled by a trigger collider. The first entry starts the count and writes to
 * Mesh1, and any later entry stops it and writes to Mesh2. Every frame the accumulated time is
 * shown in timerText as minutes, seconds and milliseconds.
 */
using UnityEngine;
using UnityEngine.UI;


public class Timer : MonoBehaviour
{


   
    public TextMesh timerText;

    public TextMesh Mesh1;
    public TextMesh Mesh2;

    public float timeValue  = 0;
    public bool timeOn = false;
   

    private void Update()
    {
        if (timeOn)
        {
            timeValue += Time.deltaTime;
        }
        DisplayTime(timeValue);

    }

    private void OnTriggerEnter(Collider other)
    {
       
        // The choice depends only on timeValue, and nothing here resets it, so once time has
        // accumulated every further entry takes the stopping branch.
        if (timeValue <= 0)
        {
            timeOn = true;
            Mesh1.text = "Starting Clock....";
        }
        else if (timeValue > 0)
        {
            timeOn = false;
            Mesh2.text = "Stopping Clock...";
        }
    }

    void DisplayTime(float timeToDisplay)
    {
        // For 125.4 seconds, minutes is 2, seconds is 5 and milliseconds is about 400, shown as
        // 02:05:400.
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);
        float milliseconds = (timeToDisplay % 1) * 1000;
        timerText.text = string.Format("{0:00}:{1:00}:{2:000}",
            minutes, seconds, milliseconds);


    }
}
