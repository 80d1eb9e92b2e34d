// Stand-in for the Unity engine, not Unity's code: the four-number vector and the colour it
// converts to.
namespace UnityEngine
{
    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Vector4 operator /(Vector4 value, float divisor)
        {
            return new Vector4(value.x / divisor, value.y / divisor, value.z / divisor, value.w / divisor);
        }
    }

    /// <summary>
    /// Red, green, blue and alpha from 0 to 1.
    /// </summary>
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Vector4 value)
        {
            return new Color(value.x, value.y, value.z, value.w);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }
}
