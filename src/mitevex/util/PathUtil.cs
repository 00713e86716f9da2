namespace mitevex.util
{
    using UnityEngine;
    using mitevex.game.model;

    /// <summary>
    /// Map coordinates. A map pixel (server coordinates halved) maps to the ground plane with
    /// pixel x on world x and pixel y on world z, PIXELS_PER_UNIT pixels to a world unit, from the
    /// world origin; a logic cell (the path-finding grid) is CELL_PIXELS pixels square.
    /// </summary>
    public class PathUtil
    {
        private const float PIXELS_PER_UNIT = 32f;
        private const int CELL_PIXELS = 32;

        public static IntPoint pixel2Logic(Vector2 pixel)
        {
            return new IntPoint((int)(pixel.x / CELL_PIXELS), (int)(pixel.y / CELL_PIXELS));
        }

        public static Vector3 pixel2Real(Vector2 pixel)
        {
            return new Vector3(pixel.x / PIXELS_PER_UNIT, 0, pixel.y / PIXELS_PER_UNIT);
        }

        public static Vector3 pixel2Real(IntPoint pixel)
        {
            return pixel2Real(new Vector2(pixel.x, pixel.y));
        }

        /// <summary>
        /// World point of the centre of a logic cell.
        /// </summary>
        public static Vector3 LogicCenter2Real(IntPoint cell)
        {
            return pixel2Real(new Vector2((cell.x + 0.5f) * CELL_PIXELS, (cell.y + 0.5f) * CELL_PIXELS));
        }

        /// <summary>
        /// Distance on the ground plane; height is ignored.
        /// </summary>
        public static float RealDist(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x;
            float dz = a.z - b.z;
            return Mathf.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>
        /// A world length in whole logic cells.
        /// </summary>
        public static int Real2LogicX(float real)
        {
            return (int)(real * PIXELS_PER_UNIT / CELL_PIXELS);
        }
    }
}
