// Stand-in for Unity's maths types (not Unity): only what the scripts and the engine call, doing
// the real arithmetic.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static readonly Vector3 forward = new Vector3(0, 0, 1);
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }

		// Steps from current toward target by at most maxDistanceDelta, never past it.
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var d = target - current;
			var m = d.magnitude;
			return m <= maxDistanceDelta || m == 0 ? target : current + d * (maxDistanceDelta / m);
		}
		public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

		// A yaw about y, then a pitch about x, turns +z onto the direction.
		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.magnitude == 0) return identity;
			double yaw = Math.Atan2(forward.x, forward.z), pitch = -Math.Asin(forward.y / forward.magnitude);
			return new Quaternion(0, (float)Math.Sin(yaw / 2), 0, (float)Math.Cos(yaw / 2))
				* new Quaternion((float)Math.Sin(pitch / 2), 0, 0, (float)Math.Cos(pitch / 2));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(r.x, r.y, r.z);
		}
	}

	public struct Matrix4x4
	{
		/// <summary>
		/// In Unity, new Matrix4x4() is all zeros and would send every point to the origin. Here
		/// the same default, which Engine.Step assigns to GUI.matrix, leaves GUI rects unchanged.
		/// </summary>
		float[] m; // row-major 4x4; null is the identity

		// Translation, rotation and scale, applied to a point as scale, then rotate, then move.
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			var x = q * new Vector3(s.x, 0, 0);
			var y = q * new Vector3(0, s.y, 0);
			var z = q * new Vector3(0, 0, s.z);
			return new Matrix4x4 { m = new[] { x.x, y.x, z.x, pos.x, x.y, y.y, z.y, pos.y, x.z, y.z, z.z, pos.z, 0, 0, 0, 1 } };
		}

		public Vector3 MultiplyPoint3x4(Vector3 p)
		{
			if (m == null) return p;
			return new Vector3(m[0] * p.x + m[1] * p.y + m[2] * p.z + m[3], m[4] * p.x + m[5] * p.y + m[6] * p.z + m[7],
				m[8] * p.x + m[9] * p.y + m[10] * p.z + m[11]);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static readonly Color yellow = new Color(1, 0.92f, 0.016f, 1);
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) { return (int)Math.Round(f); }
	}

	public static class Random
	{
		static readonly System.Random rng = new System.Random();
		/// <summary>
		/// The float overload here never returns max, while Unity's float Random.Range can return
		/// max.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
		public static int Range(int min, int max) { return rng.Next(min, max); }
	}
}
