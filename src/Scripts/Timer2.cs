/*
 * A counter that runs from the first trigger entry onward and writes the elapsed time to timerText
 * every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer2 : MonoBehaviour
{
    public TextMesh timerText;
    public TextMesh Mesh1;
    public float timeValue = 0;
    public bool timeOn = false;
   private void Update()
    {
        if (timeOn)
        {
            timeValue += Time.deltaTime;
        }
        else
        {
            // While timeOn is false the value is forced back to zero each frame, so the display
            // reads 00:00:000 until triggered.
            timeValue = 0;
        }
        DisplayTime(timeValue);
        
    }
    private void OnTriggerEnter(Collider other)
    {

        // Each entry only sets timeOn again, so later entries neither stop nor restart the count.
        timeOn = true;
        Mesh1.text = "fffffffff";
    }
    void DisplayTime(float timeToDisplay)
        {
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);
        // The fractional second times 1000 gives milliseconds; 3.25 seconds yields 250.
        float milliseconds = (timeToDisplay % 1) * 1000;
        timerText.text = string.Format("{0:00}:{1:00}:{2:000}", minutes, seconds, milliseconds);

        }
    }
