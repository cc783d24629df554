using UnityEngine;
using UnityEngine.UI;

public class TakeOrder : MonoBehaviour
{
    public GameObject characterBefore;
    public GameObject characterAfter;
    public Button takeOrderBtn;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Swaps the waiting character for the served one and disables the button so the order cannot
    /// be taken again.
    /// </summary>
    public void takePersonOrder()
    {
        characterBefore.SetActive(false);
        characterAfter.SetActive(true);
        takeOrderBtn.interactable = false;

    }
}
