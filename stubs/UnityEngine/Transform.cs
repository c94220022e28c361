// Stand-in for the Unity engine (UnityEngine core): Transform hierarchy with world and local pose.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    internal enum Space { World, Self }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> hijos = new List<Transform>();
        Transform padre;
        Vector3 posLocal;
        Quaternion rotLocal = Quaternion.identity;
        Vector3 escalaLocal = Vector3.one;
        internal bool hasChanged { get; set; }

        public Transform parent { get => padre; set => SetParent(value, true); }
        internal Transform root { get { var t = this; while (t.padre != null) t = t.padre; return t; } }
        /// <summary>
        /// The loop runs over a copy of the child list taken when it starts, so reparenting
        /// children inside a foreach still visits every one of them. Unity's enumerator reads
        /// children by index from the live list, so detaching one mid-loop skips the next.
        /// </summary>
        public IEnumerator GetEnumerator() => hijos.ToList().GetEnumerator();
        internal bool IsChildOf(Transform t) { for (var x = this; x != null; x = x.padre) if (x == t) return true; return false; }
        public Transform Find(string n)
        {
            var partes = n.Split('/'); Transform t = this;
            foreach (var p in partes) { t = t.hijos.FirstOrDefault(h => h.name == p); if (t == null) return null; }
            return t;
        }

        internal void PonerPadre(Transform p) { padre = p; p.hijos.Add(this); }

        /// <summary>Takes the place of another Transform of the same object (a RectTransform added to a UI object).</summary>
        internal void Reemplazar(Transform viejo)
        {
            padre = viejo.padre; posLocal = viejo.posLocal; rotLocal = viejo.rotLocal; escalaLocal = viejo.escalaLocal;
            if (padre != null) padre.hijos[padre.hijos.IndexOf(viejo)] = this;
            foreach (var h in viejo.hijos) { h.padre = this; hijos.Add(h); }
            viejo.hijos.Clear();
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == padre) return;
            Vector3 pos = position; Quaternion rot = rotation; Vector3 esc = lossyScale;
            var g = gameObject;
            bool antes = g.activeInHierarchy;
            if (padre != null) padre.hijos.Remove(this);
            else g.escenaRaiz?.raices.Remove(g);
            padre = p;
            if (p != null)
            {
                p.hijos.Add(this);
                g.escenaRaiz = null;
                if (p.gameObject.esPrefab) foreach (var x in g.Jerarquia(true)) x.esPrefab = true;
            }
            else if (!g.esPrefab) { g.escenaRaiz = SceneManagement.SceneManager.EscenaParaNuevos(); g.escenaRaiz.raices.Add(g); }
            if (worldPositionStays)
            {
                position = pos; rotation = rot;
                Vector3 pe = p != null ? p.lossyScale : Vector3.one;
                escalaLocal = new Vector3(pe.x != 0 ? esc.x / pe.x : esc.x, pe.y != 0 ? esc.y / pe.y : esc.y, pe.z != 0 ? esc.z / pe.z : esc.z);
            }
            bool despues = g.activeInHierarchy;
            if (!antes && despues) Motor.Activar(g);
            else if (antes && !despues) Motor.Desactivar(g);
        }

        public Vector3 localPosition { get => posLocal; set { posLocal = value; hasChanged = true; } }
        public Quaternion localRotation { get => rotLocal; set { rotLocal = Quaternion.Normalize(value); hasChanged = true; } }
        public Vector3 localScale { get => escalaLocal; set { escalaLocal = value; hasChanged = true; } }
        internal Vector3 lossyScale => padre == null ? escalaLocal : Vector3.Scale(padre.lossyScale, escalaLocal);

        public Vector3 position
        {
            get => padre == null ? posLocal : padre.TransformPoint(posLocal);
            set => localPosition = padre == null ? value : padre.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => padre == null ? rotLocal : padre.rotation * rotLocal;
            set => localRotation = padre == null ? value : Quaternion.Inverse(padre.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }
        internal Vector3 up { get => rotation * Vector3.up; set => rotation = Quaternion.FromToRotation(Vector3.up, value); }
        internal Matrix4x4 localToWorldMatrix => padre == null ? Matrix4x4.TRS(posLocal, rotLocal, escalaLocal) : padre.localToWorldMatrix * Matrix4x4.TRS(posLocal, rotLocal, escalaLocal);

        internal void SetPositionAndRotation(Vector3 p, Quaternion r) { position = p; rotation = r; }

        internal Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 l = Quaternion.Inverse(rotation) * (p - position), s = lossyScale;
            return new Vector3(s.x != 0 ? l.x / s.x : 0, s.y != 0 ? l.y / s.y : 0, s.z != 0 ? l.z / s.z : 0);
        }
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public Vector3 TransformDirection(float x, float y, float z) => rotation * new Vector3(x, y, z);
        internal Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;
        internal Vector3 TransformVector(Vector3 v) => rotation * Vector3.Scale(lossyScale, v);

        internal void Translate(Vector3 d) => Translate(d, Space.Self);
        internal void Translate(Vector3 d, Space s) { position += s == Space.World ? d : TransformDirection(d); }
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
        public void Rotate(Vector3 e) => Rotate(e, Space.Self);
        internal void Rotate(Vector3 e, Space s)
        {
            var q = Quaternion.Euler(e);
            if (s == Space.Self) localRotation = localRotation * q;
            else rotation = q * rotation;
        }
        internal void Rotate(Vector3 eje, float angulo, Space s)
        {
            if (s == Space.Self) localRotation = localRotation * Quaternion.AngleAxis(angulo, eje);
            else rotation = Quaternion.AngleAxis(angulo, eje) * rotation;
        }
        public void LookAt(Transform t) => LookAt(t.position, Vector3.up);
        internal void LookAt(Vector3 p, Vector3 up) { var d = p - position; if (d.sqrMagnitude > 1e-12f) rotation = Quaternion.LookRotation(d, up); }
    }
}
