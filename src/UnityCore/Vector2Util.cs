using UnityEngine;

namespace UnityCore
{
    /// <summary>
    /// 二维向量工具
    /// </summary>
    public static class Vector2Util
    {
        /// <summary>
        /// Distance from point p to the segment a–b; foot is the point of the segment nearest to p
        /// (the foot of the perpendicular, or an end when the perpendicular misses the segment).
        /// </summary>
        public static float DistanceBySegment(Vector2 p, Vector2 a, Vector2 b, out Vector2 foot)
        {
            Vector2 ab = b - a;
            float t = ab.sqrMagnitude == 0 ? 0 : Mathf.Clamp01(Vector2.Dot(p - a, ab) / ab.sqrMagnitude);
            foot = a + ab * t;
            return Vector2.Distance(p, foot);
        }
    }
}
