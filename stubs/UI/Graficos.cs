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
        public virtual bool raycastTarget { get => m_RaycastTarget; set => m_RaycastTarget = value; }
        public RectTransform rectTransform => transform as RectTransform ?? RectTransform.Instalar(gameObject);
        public Canvas canvas => GetComponentInParent<Canvas>();

        /// <summary>Fades the alpha of the colour over time (here the colour's alpha itself moves).</summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            if (duration <= 0f) { var c = m_Color; c.a = alpha; color = c; fadeActivo = false; return; }
            fadeDesde = m_Color.a; fadeHasta = alpha; fadeDuracion = duration; fadeT = 0f; fadeSinEscala = ignoreTimeScale; fadeActivo = true;
        }

        protected virtual void Update()
        {
            if (!fadeActivo) return;
            fadeT += fadeSinEscala ? Time.unscaledDeltaTime : Time.deltaTime;
            var c = m_Color; c.a = Mathf.Lerp(fadeDesde, fadeHasta, fadeT / fadeDuracion); color = c;
            if (fadeT >= fadeDuracion) fadeActivo = false;
        }

        public virtual void SetAllDirty() { }
    }

    public abstract class MaskableGraphic : Graphic
    {
        [Serializable] public class CullStateChangedEvent : UnityEvent<bool> { }
        [SerializeField] bool m_Maskable = true;
        [SerializeField] CullStateChangedEvent m_OnCullStateChanged = new CullStateChangedEvent();
        public bool maskable { get => m_Maskable; set => m_Maskable = value; }
        public CullStateChangedEvent onCullStateChanged { get => m_OnCullStateChanged; set => m_OnCullStateChanged = value; }
    }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }

        [SerializeField] Sprite m_Sprite;
        [SerializeField] Type m_Type;
        [SerializeField] FillMethod m_FillMethod = FillMethod.Radial360;
        [SerializeField] float m_FillAmount = 1f;
        [SerializeField] bool m_FillClockwise = true;
        [SerializeField] int m_FillOrigin;
        [SerializeField] bool m_PreserveAspect;

        public Sprite sprite { get => m_Sprite; set => m_Sprite = value; }
        public Type type { get => m_Type; set => m_Type = value; }
        public FillMethod fillMethod { get => m_FillMethod; set => m_FillMethod = value; }
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
        public bool fillClockwise { get => m_FillClockwise; set => m_FillClockwise = value; }
        public int fillOrigin { get => m_FillOrigin; set => m_FillOrigin = value; }
        public bool preserveAspect { get => m_PreserveAspect; set => m_PreserveAspect = value; }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        [SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        public Texture texture { get => m_Texture; set => m_Texture = value; }
        public Rect uvRect { get => m_UVRect; set => m_UVRect = value; }
    }

    [Serializable]
    public class FontData
    {
        [SerializeField] int m_FontSize = 14;
        [SerializeField] FontStyle m_FontStyle;
        [SerializeField] TextAnchor m_Alignment;
        [SerializeField] bool m_RichText = true;
        public int fontSize { get => m_FontSize; set => m_FontSize = value; }
        public FontStyle fontStyle { get => m_FontStyle; set => m_FontStyle = value; }
        public TextAnchor alignment { get => m_Alignment; set => m_Alignment = value; }
        public bool richText { get => m_RichText; set => m_RichText = value; }
        public static FontData defaultFontData => new FontData();
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] FontData m_FontData = FontData.defaultFontData;
        [SerializeField] string m_Text = "";
        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
        public int fontSize { get => m_FontData.fontSize; set => m_FontData.fontSize = value; }
        public FontStyle fontStyle { get => m_FontData.fontStyle; set => m_FontData.fontStyle = value; }
        public TextAnchor alignment { get => m_FontData.alignment; set => m_FontData.alignment = value; }
        public bool supportRichText { get => m_FontData.richText; set => m_FontData.richText = value; }
    }
}

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
}
