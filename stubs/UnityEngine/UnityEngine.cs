// Stand-in for Unity's engine assembly (UnityEngine), which no package registry serves here.
// It holds only what the attribute library uses: Color, built from r, g, b, a, and Texture.
namespace UnityEngine
{
    /// <summary>
    /// A colour of four float components.
    /// </summary>
    public struct Color
    {
        #region Constructor

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        #endregion

        #region Fields

        public float r;
        public float g;
        public float b;
        public float a;

        #endregion
    }

    /// <summary>
    /// An image; held only as a reference.
    /// </summary>
    public class Texture
    {
    }
}
