// Stand-in for the Unity engine (UnityEngine core): Mathf and Random, computed for real.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Infinity = float.PositiveInfinity;
        public const float Deg2Rad = PI / 180f;
        public const float Rad2Deg = 180f / PI;
        internal const float Epsilon = float.Epsilon;
        public static float Sin(float f) => (float)Math.Sin(f);
        public static float Cos(float f) => (float)Math.Cos(f);
        internal static float Tan(float f) => (float)Math.Tan(f);
        internal static float Acos(float f) => (float)Math.Acos(f);
        public static float Atan(float f) => (float)Math.Atan(f);
        public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
        public static float Abs(float f) => Math.Abs(f);
        internal static float Min(float a, float b) => a < b ? a : b;
        internal static int Min(int a, int b) => a < b ? a : b;
        internal static float Max(float a, float b) => a > b ? a : b;
        internal static int Max(int a, int b) => a > b ? a : b;
        public static float Log10(float f) => (float)Math.Log10(f);
        internal static float Floor(float f) => (float)Math.Floor(f);
        internal static float Round(float f) => (float)Math.Round(f, MidpointRounding.ToEven);
        internal static int CeilToInt(float f) => (int)Math.Ceiling(f);
        internal static int FloorToInt(float f) => (int)Math.Floor(f);
        internal static int RoundToInt(float f) => (int)Math.Round(f, MidpointRounding.ToEven);
        public static float Sign(float f) => f >= 0f ? 1f : -1f;
        public static float Clamp(float v, float min, float max) => v < min ? min : (v > max ? max : v);
        internal static int Clamp(int v, int min, int max) => v < min ? min : (v > max ? max : v);
        internal static float Clamp01(float v) => Clamp(v, 0f, 1f);
        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
        internal static float InverseLerp(float a, float b, float v) => a != b ? Clamp01((v - a) / (b - a)) : 0f;
        internal static float Repeat(float t, float length) => Clamp(t - Floor(t / length) * length, 0f, length);
        internal static float DeltaAngle(float current, float target) { float d = Repeat(target - current, 360f); if (d > 180f) d -= 360f; return d; }
        public static float LerpAngle(float a, float b, float t) => a + DeltaAngle(a, b) * Clamp01(t);
        public static float MoveTowards(float current, float target, float maxDelta) => Abs(target - current) <= maxDelta ? target : current + Sign(target - current) * maxDelta;
        internal static float SmoothStep(float from, float to, float t) { t = Clamp01(t); t = -2f * t * t * t + 3f * t * t; return to * t + from * (1f - t); }
        internal static bool Approximately(float a, float b) => Abs(b - a) < Max(1e-6f * Max(Abs(a), Abs(b)), Epsilon * 8f);
        internal static float SmoothDamp(float current, float target, ref float velocity, float smoothTime, float maxSpeed, float deltaTime)
        {
            smoothTime = Max(0.0001f, smoothTime);
            float omega = 2f / smoothTime, x = omega * deltaTime;
            float exp = 1f / (1f + x + 0.48f * x * x + 0.235f * x * x * x);
            float change = Clamp(current - target, -maxSpeed * smoothTime, maxSpeed * smoothTime);
            float temp = (velocity + omega * change) * deltaTime;
            velocity = (velocity - omega * temp) * exp;
            float output = current - change + (change + temp) * exp;
            if (target - current > 0f == output > target) { output = target; velocity = (output - target) / deltaTime; }
            return output;
        }
    }

    public static class Random
    {
        static System.Random generador = new System.Random();
        /// <summary>
        /// NextDouble stays below 1, so max itself is never returned, unlike Unity's float
        /// Random.Range, which includes max.
        /// </summary>
        internal static float Range(float min, float max) => min + (float)generador.NextDouble() * (max - min);
        public static int Range(int min, int max) => max <= min ? min : generador.Next(min, max);
        /// <summary>
        /// This never reaches 1, unlike Unity's Random.value, which includes 1.
        /// </summary>
        public static float value => (float)generador.NextDouble();
    }
}
