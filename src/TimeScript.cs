/*
 * Runs an in-game clock: each frame adds elapsed time to seconds, and every 60 seconds counts as
 * one hour, shown as "<hour>PM". Within each hour the order button is disabled at 6 seconds and
 * the waiting character is hidden at 7. When hour equals 4, the closed panel shows and a coroutine
 * loads the main menu scene after five seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TimeScript : MonoBehaviour
{
    //Hour/Day
    public float seconds;
    public int hour = 1;
    public GameObject closedPanel;
    public Text displayText;
    public GameObject waitingCharacter;
    public GameObject enjoyingCharacter;
    public Button takeOrderBtn;
    public string mainMenuScene;


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        seconds = seconds + Time.deltaTime;
        if(seconds >= 6)
        {
            takeOrderBtn.interactable = false;
        }

        if (seconds >= 7)
        {
            waitingCharacter.SetActive(false);
        }

        // The rollover undoes the 6 and 7 second changes; for example, hour 1 becomes 2 and the
        // button works again.
        if (seconds >= 60) 
        {
            hour = hour + 1;
            seconds = 0;
            waitingCharacter.SetActive(true);
            enjoyingCharacter.SetActive(false);
            takeOrderBtn.interactable = true;
        }
        if(hour == 4)
        {
            closedPanel.SetActive(true);
            StartCoroutine(startNewDay());
            waitingCharacter.SetActive(false);
            enjoyingCharacter.SetActive(false);
        }

        displayText.text = hour.ToString() + "PM";
    }

    IEnumerator startNewDay()
    {
        yield return new WaitForSeconds(5);
        SceneManager.LoadScene(mainMenuScene);

    }
}
