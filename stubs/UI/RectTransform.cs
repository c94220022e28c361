// Stand-in for the Unity engine's UI module (UnityEngine.RectTransform, Canvas, CanvasGroup, Sprite) used by uGUI.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The transform of a UI object. A GameObject is born with a plain Transform; adding a RectTransform
    /// replaces it (as in the engine): the new one takes the old one's place, pose, parent and children,
    /// and becomes gameObject.transform.
    /// </summary>
    public sealed class RectTransform : Transform
    {
        internal enum Edge { Left, Right, Top, Bottom }
        internal enum Axis { Horizontal, Vertical }

        [SerializeField] Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_SizeDelta = new Vector2(100f, 100f);
        [SerializeField] Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        /// <summary>Makes a RectTransform the transform of g (the core's AddComponent swaps it in). Idempotent.</summary>
        internal static RectTransform Instalar(GameObject g) => (RectTransform)g.AddComponent(typeof(RectTransform));

        /// <summary>Copies the rect settings of another RectTransform (for clones).</summary>
        internal RectTransform CopiarDe(RectTransform o)
        {
            m_AnchorMin = o.m_AnchorMin; m_AnchorMax = o.m_AnchorMax; m_SizeDelta = o.m_SizeDelta; m_Pivot = o.m_Pivot;
            return this;
        }

        Rect RectPadre()
        {
            if (parent is RectTransform p) return p.rect;
            return new Rect(-Screen.width * 0.5f, -Screen.height * 0.5f, Screen.width, Screen.height);
        }

        Vector2 PuntoAncla()
        {
            var pr = RectPadre();
            var a = new Vector2(Mathf.Lerp(m_AnchorMin.x, m_AnchorMax.x, m_Pivot.x), Mathf.Lerp(m_AnchorMin.y, m_AnchorMax.y, m_Pivot.y));
            return new Vector2(pr.x + a.x * pr.width, pr.y + a.y * pr.height);
        }

        internal Vector2 anchoredPosition
        {
            get { var l = localPosition; var a = PuntoAncla(); return new Vector2(l.x - a.x, l.y - a.y); }
            set { var a = PuntoAncla(); localPosition = new Vector3(value.x + a.x, value.y + a.y, localPosition.z); }
        }

        internal Rect rect
        {
            get
            {
                var pr = RectPadre();
                float w = m_SizeDelta.x + (m_AnchorMax.x - m_AnchorMin.x) * pr.width;
                float h = m_SizeDelta.y + (m_AnchorMax.y - m_AnchorMin.y) * pr.height;
                return new Rect(-m_Pivot.x * w, -m_Pivot.y * h, w, h);
            }
        }

        internal Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot);
            set { var d = value - offsetMin; m_SizeDelta -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - m_Pivot); }
        }
        internal Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot);
            set { var d = value - offsetMax; m_SizeDelta += d; anchoredPosition += Vector2.Scale(d, m_Pivot); }
        }
    }

    internal enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

    /// <summary>
    /// Only holds its settings. Nothing here sorts, scales or renders its children, as Unity's
    /// Canvas does.
    /// </summary>
    public sealed class Canvas : Behaviour
    {
        [SerializeField] RenderMode m_RenderMode;
        [SerializeField] int m_SortingOrder;
        [SerializeField] bool m_OverrideSorting;
        [SerializeField] float m_PlaneDistance = 100f;
        [SerializeField] float m_ScaleFactor = 1f;
    }

    internal sealed class CanvasGroup : Behaviour
    {
        [SerializeField] float m_Alpha = 1f;
        [SerializeField] bool m_Interactable = true;
        [SerializeField] bool m_BlocksRaycasts = true;
        [SerializeField] bool m_IgnoreParentGroups;
        /// <summary>
        /// Only interactable and ignoreParentGroups are exposed. Alpha and blocksRaycasts are
        /// stored without effect, whereas Unity's CanvasGroup fades its children by alpha and can
        /// stop them taking raycasts.
        /// </summary>
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        public bool ignoreParentGroups { get => m_IgnoreParentGroups; set => m_IgnoreParentGroups = value; }

        /// <summary>Whether the CanvasGroups above t (enabled ones, up to one that ignores its parents) let its controls be used.</summary>
        internal static bool Permite(Transform t)
        {
            for (; t != null; t = t.parent)
                foreach (var g in t.gameObject.GetComponents<CanvasGroup>())
                {
                    if (!g.enabled) continue;
                    if (!g.interactable) return false;
                    if (g.ignoreParentGroups) return true;
                }
            return true;
        }
    }

    internal sealed class Sprite : Object
    {
        [SerializeField] Rect m_Rect;
        [SerializeField] Vector2 m_Pivot;
        [SerializeField] float m_PixelsPerUnit = 100f;
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// Stores its settings only and never changes the canvas scale factor, which Unity's
    /// CanvasScaler sets from the screen size.
    /// </summary>
    internal class CanvasScaler : EventSystems.UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize, ConstantPhysicalSize }
        public enum ScreenMatchMode { MatchWidthOrHeight, Expand, Shrink }
        [SerializeField] ScaleMode m_UiScaleMode;
        [SerializeField] Vector2 m_ReferenceResolution = new Vector2(800, 600);
        [SerializeField] ScreenMatchMode m_ScreenMatchMode;
        [SerializeField] float m_MatchWidthOrHeight;
        [SerializeField] float m_ScaleFactor = 1f;
    }

    /// <summary>
    /// Stores its settings only and finds no UI under the pointer, unlike Unity's GraphicRaycaster.
    /// </summary>
    internal class GraphicRaycaster : EventSystems.UIBehaviour
    {
        public enum BlockingObjects { None, TwoD, ThreeD, All }
        [SerializeField] bool m_IgnoreReversedGraphics = true;
        [SerializeField] BlockingObjects m_BlockingObjects;
    }
}
