/*
 * Masks a string by XOR-ing each character with a one-character key and appending that key as the
 * last character. Decryption reads the key back from the end and XORs every character before it.
 * Both methods return null when an exception is caught.
 */
using System;

public class XORCoding
{

    public string XORDecrypt(string EncryptingText)
    {
        string Result = null;

        try
        {
            string outPut = "";
            string enterText = EncryptingText;
            // The key is the final character. An empty input makes Substring throw, which is
            // caught, so the result stays null.
            string Key = enterText.Substring(enterText.Length-1,1);

            char c = Key[0];

            int Keycode = c;


            for (int i = 0; i < enterText.Length - 1; i++)
            {

                char c2 = enterText[i];
                int temp = c2;
                outPut += ((char)(temp ^ Keycode)).ToString();
                
            }

            Result = outPut;
            
        }
        catch (Exception)
        {

        }


        return Result;
    }

    /// <summary>
    /// Example: "A" (65) with key 13 gives char 76 ('L') followed by char 13, and XORDecrypt on
    /// that pair returns "A" again.
    /// </summary>
    public string XOREncrypt(string Text, int Keycode = 13)
    {

        string Result = null;
        try
        {
            string outPut = "";
            string enterText = Text;
            for (int i = 0; i <= Text.Length - 1; i++)
            {

                char c = enterText[i];
                int temp = c;
                outPut += ((char)(temp ^ Keycode)).ToString();

            }

            Result = outPut += ((char)Keycode).ToString();
        }
        catch (Exception)
        {

        }
        return Result;

    }

}
