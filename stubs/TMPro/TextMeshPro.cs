// Stand-in for the Unity package TextMeshPro (com.unity.textmeshpro): TMP_Text, TextMeshProUGUI, TextMeshPro, TMP_Dropdown, TMP_InputField and the asset types the scripts name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public enum HorizontalAlignmentOptions { Left = 1, Center = 2, Right = 4, Justified = 8, Flush = 16, Geometry = 32 }
    public enum VerticalAlignmentOptions { Top = 256, Middle = 512, Bottom = 1024, Baseline = 2048, Geometry = 4096, Capline = 8192 }
    public enum TextAlignmentOptions
    {
        TopLeft = 257, Top = 258, TopRight = 260, TopJustified = 264,
        Left = 513, Center = 514, Right = 516, Justified = 520,
        BottomLeft = 1025, Bottom = 1026, BottomRight = 1028, BottomJustified = 1032,
        BaselineLeft = 2049, Baseline = 2050, BaselineRight = 2052,
        MidlineLeft = 4097, Midline = 4098, MidlineRight = 4100,
        CaplineLeft = 8193, Capline = 8194, CaplineRight = 8196,
    }
    [Flags] public enum FontStyles { Normal = 0, Bold = 1, Italic = 2, Underline = 4, LowerCase = 8, UpperCase = 16, SmallCaps = 32, Strikethrough = 64, Superscript = 128, Subscript = 256, Highlight = 512 }

    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField] protected string m_text = "";
        [SerializeField] protected float m_fontSize = 36f;
        [SerializeField] protected FontStyles m_fontStyle;
        [SerializeField] protected TextAlignmentOptions m_textAlignment = TextAlignmentOptions.TopLeft;
        [SerializeField] protected bool m_isRichText = true;
        [SerializeField] protected bool m_enableAutoSizing;
        [SerializeField] protected int m_maxVisibleCharacters = 99999;

        /// <summary>
        /// Only stores the string. Nothing is parsed, measured or meshed here, unlike TextMeshPro,
        /// which rebuilds its text geometry after the text changes.
        /// </summary>
        public virtual string text { get => m_text; set => m_text = value ?? ""; }

        public void SetText(string sourceText) => SetText(sourceText, true);
        public void SetText(string sourceText, bool syncTextInputBox) => text = sourceText;

        /// <summary>
        /// The TMP pattern: {i} is argument i as is; {i:fmt} formats it with a numeric pattern such as "00" or "000.0"
        /// (rounded); a single digit 1-9 as fmt ({i:2}) means that many decimals.
        /// </summary>
        internal static string Formatear(string patron, params float[] args)
        {
            if (patron == null) return "";
            var sb = new StringBuilder();
            for (int i = 0; i < patron.Length; i++)
            {
                char ch = patron[i];
                int cierre = ch == '{' ? patron.IndexOf('}', i + 1) : -1;
                if (cierre < 0) { sb.Append(ch); continue; }
                string dentro = patron.Substring(i + 1, cierre - i - 1);
                int dos = dentro.IndexOf(':');
                string indice = dos >= 0 ? dentro.Substring(0, dos) : dentro, fmt = dos >= 0 ? dentro.Substring(dos + 1) : null;
                if (!int.TryParse(indice, NumberStyles.None, CultureInfo.InvariantCulture, out int k) || k >= args.Length) { sb.Append(ch); continue; }
                float v = args[k];
                if (string.IsNullOrEmpty(fmt)) sb.Append(v.ToString(CultureInfo.InvariantCulture));
                else if (fmt.Length == 1 && fmt[0] >= '1' && fmt[0] <= '9') sb.Append(v.ToString("F" + fmt, CultureInfo.InvariantCulture));
                else sb.Append(v.ToString(fmt, CultureInfo.InvariantCulture));
                i = cierre;
            }
            return sb.ToString();
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    /// <summary>
    /// Holds only its nested event types. The stub has no options, value or popup list, which
    /// TMP_Dropdown provides.
    /// </summary>
    public class TMP_Dropdown : Selectable
    {
        [Serializable] public class OptionDataList { }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
    }

    /// <summary>
    /// Likewise holds only the event types. No text, caret or editing exists here, unlike
    /// TMP_InputField.
    /// </summary>
    public class TMP_InputField : Selectable
    {
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class SelectionEvent : UnityEvent<string> { }
        [Serializable] public class TextSelectionEvent : UnityEvent<string, int, int> { }
        [Serializable] public class TouchScreenKeyboardEvent : UnityEvent<int> { }
    }

    // Asset and glyph types the generated Visual Scripting code names; they hold their data only.
    [Serializable] public class TMP_Style { [SerializeField] string m_Name = ""; [SerializeField] int m_HashCode; }
    [Serializable] public class TMP_TextElement { [SerializeField] uint m_Unicode; [SerializeField] uint m_GlyphIndex; [SerializeField] float m_Scale = 1f; }
    [Serializable] public class TMP_Character : TMP_TextElement { }
    [Serializable] public class TMP_SpriteCharacter : TMP_TextElement { [SerializeField] string m_Name = ""; }
    [Serializable] public class TMP_SpriteGlyph { }
    [Serializable] public class TMP_GlyphPairAdjustmentRecord { [SerializeField] uint m_FirstGlyph, m_SecondGlyph; }
    [Serializable] public struct TMP_FontWeightPair { }
}
