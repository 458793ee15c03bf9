using UnityEngine;
using TMPro;
public class score : MonoBehaviour
{
    public TextMeshProUGUI scoring;

    // Update is called once per frame
    private void Update()
    {
        // Truncating to whole seconds makes the score reset when the level reloads.
        int seconds = (int)Time.timeSinceLevelLoad;
        scoring.text = seconds.ToString();
    }
}
