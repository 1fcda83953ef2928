using UnityEngine;
using UnityEngine.UI;

public class Loadingscript : MonoBehaviour
{
    public Text uitext;
    int i = 1;
    // Start is called before the first frame update
    void Start()
    {
        // The method is looked up by name, so renaming NextDots silently stops the dots.
        // Ticks start after 2s, then repeat every 0.3s.
        InvokeRepeating("NextDots", 2.0f, 0.3f);
    }

    // Update is called once per frame
    void Update()
    {
        // Once the timer pushes i to 5, it restarts at 1.
        if (i > 4)
            i = 1;
        switch (i)
        {
            case 4: //empty case
                uitext.text = string.Empty;
                break;
            case 3:
                uitext.text = "...";
                break;

            case 2:
                uitext.text = ".. ";
                break;

            case 1:
                uitext.text = ".";
                break;
            default:
                print("Incorrect intelligence level.");
                break;
        }
    }
    void NextDots()
    {
        i += 1;
    }
}
