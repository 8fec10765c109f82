/*
 * Keeps two toggled settings, an input mode and a language, on an object that survives scene
 * loads, each shown by an Image sprite. Start sets both flags true with sprite index 0, and each
 * button handler flips its flag and swaps between sprites 1 and 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ConfigInfo : MonoBehaviour
{
    public bool isFlick;
    public bool isJapanese;
    public Sprite[] flagSprites;
    public Image flagImage;
    public Sprite[] operationSprites;
    public Image operationImage;
    // Start is called before the first frame update
    void Start()
    {
        // Keeps this object alive across scene changes.
        DontDestroyOnLoad(gameObject);
        isFlick = true;
        isJapanese = true;
        flagImage.sprite = flagSprites[0];
        operationImage.sprite = operationSprites[0];
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Sprite index 0 always pairs with true, index 1 with false.
    /// </summary>
    public void flickButton()
    {
        if (isFlick)
        {
            isFlick = false;
            operationImage.sprite = operationSprites[1];
        }
        else
        {
            isFlick = true;
            operationImage.sprite = operationSprites[0];
        }
    }
    public void MojiButton()
    {
        if (isJapanese)
        {
            isJapanese = false;
            flagImage.sprite = flagSprites[1];
        }
        else
        {
            isJapanese = true;
            flagImage.sprite = flagSprites[0];
        }
    }
}
