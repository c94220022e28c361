// Stand-in for the Unity package Animation Rigging: Rig, RigLayer, TwoBoneIKConstraint and weighted transforms.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Animations.Rigging
{
    public interface IRigConstraint
    {
        float weight { get; set; }
        bool IsValid();
    }

    public class Rig : Behaviour
    {
        [SerializeField, Range(0f, 1f)] float m_Weight = 1f;
        public float weight { get => m_Weight; set => m_Weight = Mathf.Clamp01(value); }
        public IRigConstraint[] constraints => GetComponentsInChildren<IRigConstraint>(true);
    }

    [Serializable]
    public class RigLayer
    {
        [SerializeField] Rig m_Rig;
        [SerializeField] bool m_Active = true;
        public RigLayer(Rig rig, bool active = true) { m_Rig = rig; m_Active = active; }
        public Rig rig => m_Rig;
        public bool active { get => m_Active; set => m_Active = value; }
        public string name => m_Rig != null ? m_Rig.name : "no-name";
    }

    [Serializable]
    public struct Vector3Bool
    {
        public bool x, y, z;
        public Vector3Bool(bool v) { x = y = z = v; }
        public Vector3Bool(bool x, bool y, bool z) { this.x = x; this.y = y; this.z = z; }
    }

    [Serializable]
    public struct WeightedTransform
    {
        public Transform transform;
        [Range(0f, 1f)] public float weight;
        public WeightedTransform(Transform transform, float weight) { this.transform = transform; this.weight = Mathf.Clamp01(weight); }
        public static WeightedTransform Default(float weight) => new WeightedTransform(null, weight);
    }

    [Serializable]
    public struct WeightedTransformArray : IList<WeightedTransform>
    {
        public const int k_MaxLength = 8;
        [SerializeField] List<WeightedTransform> m_Items;
        List<WeightedTransform> items => m_Items ??= new List<WeightedTransform>();

        public WeightedTransformArray(int size) { m_Items = new List<WeightedTransform>(); for (int i = 0; i < size; i++) m_Items.Add(WeightedTransform.Default(1f)); }
        public int Count => m_Items?.Count ?? 0;
        public bool IsReadOnly => false;
        public WeightedTransform this[int index] { get => items[index]; set => items[index] = value; }
        public void Add(WeightedTransform item) { if (Count >= k_MaxLength) throw new ArgumentException("WeightedTransformArray holds at most " + k_MaxLength + " items."); items.Add(item); }
        public void Clear() => m_Items?.Clear();
        public bool Contains(WeightedTransform item) => items.Contains(item);
        public void CopyTo(WeightedTransform[] array, int i) => items.CopyTo(array, i);
        public int IndexOf(WeightedTransform item) => items.IndexOf(item);
        public void Insert(int index, WeightedTransform item) => items.Insert(index, item);
        public bool Remove(WeightedTransform item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public float GetWeight(int index) => items[index].weight;
        public void SetWeight(int index, float weight) { var w = items[index]; w.weight = Mathf.Clamp01(weight); items[index] = w; }
        public Transform GetTransform(int index) => items[index].transform;
        public void SetTransform(int index, Transform t) { var w = items[index]; w.transform = t; items[index] = w; }
        public IEnumerator<WeightedTransform> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    [Serializable]
    public struct TwoBoneIKConstraintData
    {
        public Transform root, mid, tip, target, hint;
        [Range(0f, 1f)] public float targetPositionWeight, targetRotationWeight, hintWeight;
        public bool maintainTargetPositionOffset, maintainTargetRotationOffset;
    }

    // Keeps its settings; the solve (root-mid-tip bones reaching the target) is not computed.
    public class TwoBoneIKConstraint : Behaviour, IRigConstraint
    {
        [SerializeField, Range(0f, 1f)] float m_Weight = 1f;
        [SerializeField] TwoBoneIKConstraintData m_Data = new TwoBoneIKConstraintData { targetPositionWeight = 1f, targetRotationWeight = 1f, hintWeight = 1f };
        public float weight { get => m_Weight; set => m_Weight = Mathf.Clamp01(value); }
        public ref TwoBoneIKConstraintData data => ref m_Data;
        public bool IsValid() => m_Data.root != null && m_Data.mid != null && m_Data.tip != null && m_Data.target != null;
    }
}
