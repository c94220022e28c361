// Stand-in for the Unity package uGUI (com.unity.ugui): Graphic, MaskableGraphic, Image, RawImage, Text. Nothing is drawn; they keep state.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;
        [NonSerialized] float fadeDesde, fadeHasta, fadeDuracion, fadeT;
        [NonSerialized] bool fadeSinEscala, fadeActivo;

        public virtual Color color { get => m_Color; set => m_Color = value; }
        /// <summary>
        /// Adds a RectTransform the first time it is read if the object has none. In Unity, Graphic
        /// requires a RectTransform, so one always exists.
        /// </summary>
        public RectTransform rectTransform => transform as RectTransform ?? RectTransform.Instalar(gameObject);

        protected virtual void Update()
        {
            if (!fadeActivo) return;
            fadeT += fadeSinEscala ? Time.unscaledDeltaTime : Time.deltaTime;
            var c = m_Color; c.a = Mathf.Lerp(fadeDesde, fadeHasta, fadeT / fadeDuracion); color = c;
            if (fadeT >= fadeDuracion) fadeActivo = false;
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
        [Serializable] public class CullStateChangedEvent : UnityEvent<bool> { }
        [SerializeField] bool m_Maskable = true;
        [SerializeField] CullStateChangedEvent m_OnCullStateChanged = new CullStateChangedEvent();
    }

    public class Image : MaskableGraphic
    {
        internal enum Type { Simple, Sliced, Tiled, Filled }
        internal enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }

        [SerializeField] Sprite m_Sprite;
        [SerializeField] Type m_Type;
        [SerializeField] FillMethod m_FillMethod = FillMethod.Radial360;
        [SerializeField] float m_FillAmount = 1f;
        [SerializeField] bool m_FillClockwise = true;
        [SerializeField] int m_FillOrigin;
        [SerializeField] bool m_PreserveAspect;

        public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        [SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        public Texture texture { get => m_Texture; set => m_Texture = value; }
    }

    [Serializable]
    public class FontData
    {
        [SerializeField] int m_FontSize = 14;
        [SerializeField] FontStyle m_FontStyle;
        [SerializeField] TextAnchor m_Alignment;
        [SerializeField] bool m_RichText = true;
        internal int fontSize { get => m_FontSize; set => m_FontSize = value; }
        internal FontStyle fontStyle { get => m_FontStyle; set => m_FontStyle = value; }
        internal TextAnchor alignment { get => m_Alignment; set => m_Alignment = value; }
        internal bool richText { get => m_RichText; set => m_RichText = value; }
        internal static FontData defaultFontData => new FontData();
    }

    /// <summary>
    /// Has no text or font properties here, only stored fields, whereas Unity's Text exposes them
    /// and renders the text.
    /// </summary>
    internal class Text : MaskableGraphic
    {
        [SerializeField] FontData m_FontData = FontData.defaultFontData;
        [SerializeField] string m_Text = "";
    }
}

namespace UnityEngine
{
    internal enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    internal enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
}
