// Stand-in for the Unity package Unity.Mathematics: float2/3/4, quaternion (with the engine's conversions), math.radians and the bool types the generated property providers name.
using System;
using UnityEngine;

namespace Unity.Mathematics
{
    [Serializable]
    internal struct float2 : IEquatable<float2>
    {
        public float x, y;
        public float2(float x, float y) { this.x = x; this.y = y; }
        public bool Equals(float2 o) => x == o.x && y == o.y;
        public override bool Equals(object o) => o is float2 f && Equals(f);
        public override int GetHashCode() => HashCode.Combine(x, y);
        public override string ToString() => $"float2({x}f, {y}f)";
    }

    /// <summary>
    /// Only fields, constructors and the Vector3 conversions; the real float3 also has arithmetic
    /// operators and swizzle properties, none of which exist here.
    /// </summary>
    [Serializable]
    public struct float3 : IEquatable<float3>
    {
        public float x, y, z;
        public float3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        internal static float3 zero => default;
        public static implicit operator float3(Vector3 v) => new float3(v.x, v.y, v.z);
        public static implicit operator Vector3(float3 v) => new Vector3(v.x, v.y, v.z);
        public bool Equals(float3 o) => x == o.x && y == o.y && z == o.z;
        public override bool Equals(object o) => o is float3 f && Equals(f);
        public override int GetHashCode() => HashCode.Combine(x, y, z);
        public override string ToString() => $"float3({x}f, {y}f, {z}f)";
    }

    [Serializable]
    internal struct float4 : IEquatable<float4>
    {
        public float x, y, z, w;
        public float4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public bool Equals(float4 o) => x == o.x && y == o.y && z == o.z && w == o.w;
        public override bool Equals(object o) => o is float4 f && Equals(f);
        public override int GetHashCode() => HashCode.Combine(x, y, z, w);
        public override string ToString() => $"float4({x}f, {y}f, {z}f, {w}f)";
    }

    /// <summary>Unit quaternion; Euler takes radians and applies Z, then X, then Y, as the engine does.</summary>
    [Serializable]
    public struct quaternion : IEquatable<quaternion>
    {
        internal float4 value;
        internal quaternion(float x, float y, float z, float w) { value = new float4(x, y, z, w); }
        internal static readonly quaternion identity = new quaternion(0f, 0f, 0f, 1f);
        public static quaternion Euler(float3 xyz) => Quaternion.Euler(xyz.x * Mathf.Rad2Deg, xyz.y * Mathf.Rad2Deg, xyz.z * Mathf.Rad2Deg);
        public static quaternion Euler(float x, float y, float z) => Euler(new float3(x, y, z));
        public static implicit operator quaternion(Quaternion q) => new quaternion(q.x, q.y, q.z, q.w);
        public static implicit operator Quaternion(quaternion q) => new Quaternion(q.value.x, q.value.y, q.value.z, q.value.w);
        public bool Equals(quaternion o) => value.Equals(o.value);
        public override bool Equals(object o) => o is quaternion q && Equals(q);
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => $"quaternion({value.x}f, {value.y}f, {value.z}f, {value.w}f)";
    }

    public static class math
    {
        public static float3 radians(float3 x) => new float3(x.x * Mathf.Deg2Rad, x.y * Mathf.Deg2Rad, x.z * Mathf.Deg2Rad);
    }

    [Serializable] public struct bool2 { internal bool x, y; }
    [Serializable] public struct bool2x2 { internal bool2 c0, c1; }
}
