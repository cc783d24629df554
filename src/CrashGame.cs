using UnityEngine;
using UnityEngine.Diagnostics;

public class CrashGame : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // F9 aborts the player; logging first lets the message appear before the crash.
        if (Input.GetKeyDown(KeyCode.F9))
        {
            Debug.Log("Manually Triggered Function 9 Crash");
            Utils.ForceCrash(ForcedCrashCategory.Abort);
        }
    }
}
