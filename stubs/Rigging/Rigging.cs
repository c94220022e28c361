// Stand-in for the Unity package Animation Rigging: Rig, RigLayer, TwoBoneIKConstraint and weighted transforms.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Animations.Rigging
{
    internal interface IRigConstraint
    {
        float weight { get; set; }
        bool IsValid();
    }

    public class Rig : Behaviour
    {
        [SerializeField, Range(0f, 1f)] float m_Weight = 1f;
        public float weight { get => m_Weight; set => m_Weight = Mathf.Clamp01(value); }
    }

    [Serializable]
    public class RigLayer
    {
        [SerializeField] Rig m_Rig;
        [SerializeField] bool m_Active = true;
    }

    [Serializable]
    public struct Vector3Bool
    {
        internal bool x, y, z;
    }

    [Serializable]
    public struct WeightedTransform
    {
        internal Transform transform;
        [Range(0f, 1f)] internal float weight;
        internal WeightedTransform(Transform transform, float weight) { this.transform = transform; this.weight = Mathf.Clamp01(weight); }
        internal static WeightedTransform Default(float weight) => new WeightedTransform(null, weight);
    }

    [Serializable]
    public struct WeightedTransformArray : IList<WeightedTransform>
    {
        internal const int k_MaxLength = 8;
        [SerializeField] List<WeightedTransform> m_Items;
        List<WeightedTransform> items => m_Items ??= new List<WeightedTransform>();

        public int Count => m_Items?.Count ?? 0;
        public bool IsReadOnly => false;
        public WeightedTransform this[int index] { get => items[index]; set => items[index] = value; }
        public void Add(WeightedTransform item) { if (Count >= k_MaxLength) throw new ArgumentException("WeightedTransformArray holds at most " + k_MaxLength + " items."); items.Add(item); }
        public void Clear() => m_Items?.Clear();
        public bool Contains(WeightedTransform item) => items.Contains(item);
        public void CopyTo(WeightedTransform[] array, int i) => items.CopyTo(array, i);
        public int IndexOf(WeightedTransform item) => items.IndexOf(item);
        /// <summary>
        /// Only Add enforces k_MaxLength, so Insert can pass eight items; the package's array also
        /// refuses an Insert past its maximum.
        /// </summary>
        public void Insert(int index, WeightedTransform item) => items.Insert(index, item);
        public bool Remove(WeightedTransform item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public IEnumerator<WeightedTransform> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    [Serializable]
    internal struct TwoBoneIKConstraintData
    {
        public Transform root, mid, tip, target;
        [Range(0f, 1f)] public float targetPositionWeight, targetRotationWeight, hintWeight;
    }

    // Keeps its settings; the solve (root-mid-tip bones reaching the target) is not computed.
    public class TwoBoneIKConstraint : Behaviour, IRigConstraint
    {
        [SerializeField, Range(0f, 1f)] float m_Weight = 1f;
        [SerializeField] TwoBoneIKConstraintData m_Data = new TwoBoneIKConstraintData { targetPositionWeight = 1f, targetRotationWeight = 1f, hintWeight = 1f };
        public float weight { get => m_Weight; set => m_Weight = Mathf.Clamp01(value); }
        public bool IsValid() => m_Data.root != null && m_Data.mid != null && m_Data.tip != null && m_Data.target != null;
    }
}
