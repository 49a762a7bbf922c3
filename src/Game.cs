/*
 * Reads polynomial coefficients from a text resource, then turns a typed number into a predicted
 * value and a comparison value shown on screen. Start loads the asset and fills theta once.
 * store_val copies the input into s and calls calculate, which fills predicted and expected before
 * both are printed. theta needs at least three entries for calculate to run.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using System;
using System.Globalization;
using TMPro;

public class Game : MonoBehaviour
{
    public static List<string> textArray;
    [SerializeField] public int[] rowsToReadFrom;
    public string FileName;
    private TextAsset textAsset;
    public string s;
    public TMP_InputField mainInputField;
    public TMP_Text text_obj;
    public TMP_Text text_predicted;
    public TMP_Text text_expected;
    public double[] theta;
    public double predicted;
    public float valX;
    public double expected;


    // Start is called before the first frame update
    void Start()
    {
        textAsset = Resources.Load("textFiles/" + FileName) as TextAsset;
        if (textAsset == null)
        {
            Debug.Log("Missing Resources/textFiles/" + FileName);
            return;
        }

        readFromFile();
        mainInputField.text = "Enter Velocity";
    }
    public void readFromFile()
    {
        textArray = textAsset.text.Split('\n').ToList(); //splitted lines
        // Holds one coefficient per listed row, in list order; theta[i] multiplies valX to the
        // power i.
        theta = new double[rowsToReadFrom.Length];
        for (int i = 0; i < rowsToReadFrom.Length; i++)
        {
            // A negative first index parses the whole file as one number and copies it into every
            // entry.
            if (rowsToReadFrom[0] < 0 || rowsToReadFrom.Length == 0)
                theta[i] = float.Parse(textAsset.text, CultureInfo.InvariantCulture);
            else
                theta[i] += float.Parse(textArray[rowsToReadFrom[i]], CultureInfo.InvariantCulture);
        }
    }
    public void store_val()
    {
        // s must be set before calculate, which parses it.
        s = mainInputField.text; //getting input
        text_obj.text = s;
        calculate();
        text_predicted.text = "Predicted:" + predicted.ToString("F4");
        text_expected.text = "Expected:" + expected.ToString("F4");
    }
    public void calculate()
    {
        // Input that fails to parse becomes NaN, so both outputs print NaN.
        valX = float.TryParse(s, out valX) ? valX : float.NaN;
        // Example: theta {1, 2, 0.05} and valX 10 give 1 + 20 + 5 = 26.
        predicted = theta[0] * Mathf.Pow(valX, 0) + theta[1] * Mathf.Pow(valX, 1) + theta[2] * Mathf.Pow(valX, 2);
        // Example: valX 14 gives 196 / 19.6 = 10.0000 after F4 formatting.
        expected = Mathf.Pow(valX, 2) / 19.6;
    }
    // Update is called once per frame
    void Update()
    {

    }
}
