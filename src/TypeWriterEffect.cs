using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TypeWriterEffect : MonoBehaviour
{
    //typer effect transfrom the word characters to characters

    public string fullText;
    private string currentText = "";
    public float delay = 0.1f;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(ShowText());
    }


    //concated the next character
    IEnumerator ShowText()
    {
        for(int i = 0; i < fullText.Length+1; i++)
        {
            currentText = fullText.Substring(0, i);
            this.GetComponent<Text>().text = currentText;
            yield return new WaitForSeconds(delay);

        }

    }

}
