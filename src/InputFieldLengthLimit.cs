/*
 * Limits what a user can type into the attached InputField. Awake hooks Validate into
 * per-character input, which rejects line breaks and every surrogate half. It also hooks OnEndEdit
 * into the end of editing, which strips undisplayable characters, cuts the text to a byte budget
 * of CharacterLimit using StringUtility's per-character lengths, and shows a localized tip window
 * when anything was cut.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(InputField))]
public class InputFieldLengthLimit : MonoBehaviour
{
    /// <summary>
    /// Maximum running total of StringUtility.GetByteLength over the kept characters, not a
    /// character count.
    /// </summary>
    public uint CharacterLimit;
    private InputField inputField;
    public string tipKey = "InputTextTooLong";
    // Use this for initialization
    void Awake()
    {
        // An empty key, for example one cleared in the inspector, falls back to the default tip
        // text key.
        if (string.IsNullOrEmpty(tipKey))
        {
            tipKey = "InputTextTooLong";
        }
        inputField = GetComponent<InputField>();
        inputField.onValidateInput += Validate;
        inputField.onEndEdit.AddListener(OnEndEdit);
    }

    /// <summary>
    /// 限制输入
    /// 禁止输入回车
    /// 禁止输入高位代理对（emoji 一个emoji算3个char，但最大为3个char。两个高位代理对或是一个emoji的后半部也是）
    /// 
    /// </summary>
    /// <param name="input"></param>
    /// <param name="charIndex"></param>
    /// <param name="addedChar"></param>
    /// <returns></returns>
    private char Validate(string input, int charIndex, char addedChar)
    {
        if (addedChar == '\n' || addedChar == '\r')
        {
            // Returning '\0' makes the InputField drop the character, so Enter cannot insert a
            // line break.
            return '\0';
        }
        //为保险起见，任何unicode高位/低位代理对都禁止输入
        if (char.IsSurrogate(addedChar))
        {
            // Rejecting each surrogate half blocks every character outside the Basic Multilingual
            // Plane, because such characters always arrive in UTF-16 as a pair.
            return '\0';
        }
        return addedChar;
    }

    private void OnValChange(string str)
    {
        List<int> showMap = new List<int>();
        int code;
        for (int i = 0; i < str.Length; i++)
        {
            if (0xd800 <= str[i] && str[i] <= 0xdbff && str.Length > i + 1)
            {
                code = (str[i] - 0xd800) * 0x400 + (str[i + 1] - 0xdc00) + 0x10000;
                if (0x1d000 <= code && code <= 0x1f9ff)
                {
                    showMap.Add(i);
                    showMap.Add(i + 1);
                }
            }
            if (str[i] == '#' || str[i] == '*' || ('0' <= str[i] && str[i] <= '9'))
            {
                if (str.Length > i + 2 && str[i + 1] == 0xfe0f && str[i + 2] == 0x20e3)
                {
                    showMap.Add(i);
                    showMap.Add(i + 1);
                    showMap.Add(i + 2);
                }
            }

            if (str[i] == 0x2b50 && str.Length > i + 1 && str[i + 1] == 0xfe0f)
            {
                showMap.Add(i);
                showMap.Add(i + 1);
            }
            if (str[i] == 0x3297 || str[i] == 0x3299 || str[i] == 0x2b55 || str[i] == 0x203c || str[i] == 0x2049 ||
                str[i] == 0x2b1b || str[i] == 0x2b1c || str[i] == 0x303d)
            {
                if (str.Length > i + 1 && str[i + 1] == 0xfe0f)
                {
                    showMap.Add(i);
                    showMap.Add(i + 1);
                }
            }
            if ((str[i] >= 0x2b05 && str[i] <= 0x2b07) || str[i] == 0x2934 || str[i] == 0x2935)
            {
                if (str.Length > i + 1 && str[i + 1] == 0xfe0f)
                {
                    showMap.Add(i);
                    showMap.Add(i + 1);
                }
            }
        }

        StringBuilder inputText = new StringBuilder();

        for (int i = 0, imax = str.Length; i < imax; i++)
        {
            if (showMap.Contains(i))
            {
                inputText.Append('\0');
            }
            else
            {
                inputText.Append(str[i]);
            }
        }
        inputField.text = inputText.ToString();
    }

    private void OnEndEdit(string str)
    {
        // Undisplayable characters are replaced before measuring, so the budget applies to the
        // text that will be kept.
        str = StringUtility.ReplaceCantDisplayChar(str, inputField.textComponent);
        int index = 0;
        long totalByte = 0;
        for (int i = 0, imax = str.Length; i < imax; i++)
        {
            totalByte += StringUtility.GetByteLength(str[i]);
            // index holds one past the last character whose running total still fits. With limit 5
            // and lengths 2, 2, 2 the totals are 2, 4 and 6, so index ends at 2 and two characters
            // survive.
            if (totalByte <= CharacterLimit)
            {
                index = i + 1;
            }
        }

        string sub = str.Substring(0, index);
        inputField.text = sub;

        // The tip appears only when the text was shortened. With a limit of 0 and characters of
        // positive length, the field is emptied and the tip is shown.
        if (index < str.Length)
        {
            Manager.Get<UIManager>().CreateWindow("TipsWindow", true, new object[] { Manager.Get<LocalizationManager>().Get(tipKey, "Snake"), 2 });
        }
    }
}
