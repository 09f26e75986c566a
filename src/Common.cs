/*
 * Gathers shared game definitions: enums for tile colors, block types, directions, game states and
 * selectable items, tile size values, and helpers that turn a color or block type into a sprite
 * name. BlockProtoType keys its shape and color tables on the BlockType and eTileColor enums
 * declared here.
 */
using UnityEngine;


    public class Common
    {
        public static string GetSpriteNameWithColor(Common.eTileColor color)
        {
            switch (color)
            {
                case eTileColor.BLANK:
                    return "blank";
                case eTileColor.BLUE:
                    return "b_blue";
                case eTileColor.GREEN:
                    return "b_green";
                case eTileColor.ORANGE:
                    return "b_orange";
                case eTileColor.RED:
                    return "b_red";
                case eTileColor.YELLOW:
                    return "b_yellow";
                default:
                    // eTileColor.MAX, and any value cast from outside the enum, yields an empty
                    // name rather than null.
                    return string.Empty;
            }
        }

        public static string GetSpriteNameWithBoom(Common.eTileColor color)
        {
            // The color argument is ignored, so every color gives the same name.
            return "tnt_1";
        }

        public static string GetBlockImage(Common.BlockType blockType)
        {
            // The short value is formatted without padding. Block07 gives "Block7", Block46 gives
            // "Block46", and MAX gives "Block47".
            return string.Format("Block{0}", (short)blockType);
        }

        public enum eSelectItem
        {
            CLEAR_LINE_H, CLEAR_LINE_V, CLEAR_HAMMER,
        }

        public enum eTileColor
        {
            BLANK,
            BLUE,
            GREEN,
            ORANGE,
            RED,
            YELLOW,
            /// <summary>
            /// MAX is 6, one past YELLOW, so it equals the count of real colors including BLANK; it
            /// has no sprite name.
            /// </summary>
            MAX,
        }

        /// <summary>
        /// The half sizes are separate literals, 0.64 being half of 1.28, and are never recomputed.
        /// These fields are also static and writable, so changing a width or height at runtime
        /// leaves its half value as it was.
        /// </summary>
        public static float TileWidth = 1.28f;
        public static float TileHeight = 1.28f;
        public static float TileHalfWidth = 0.64f;
        public static float TileHalfHeight = 0.64f;
        public static int BlockOrder = 5;

        public class Index
        {
            public int x;
            public int y;
        }

        public enum Direction
        {
            LEFT, RIGHT, DOWN, UP,
        }

        public enum GameState : int
        {
            START, PLAYING, RESULT, MAX,
        }

        public enum BlockType : short
        {
            /// <summary>
            /// Values start at 1, so default(BlockType) is 0, which matches no member and sends
            /// both BlockProtoType lookups to their defaults. MAX at 47 sits one past the last
            /// shape.
            /// </summary>
            Block01 = 01,
            Block02 = 02,
            Block03 = 03,
            Block04 = 04,
            Block05 = 05,
            Block06 = 06,
            Block07 = 07,
            Block08 = 08,
            Block09 = 09,
            Block10 = 10,
            Block11 = 11,
            Block12 = 12,
            Block13 = 13,
            Block14 = 14,
            Block15 = 15,
            Block16 = 16,
            Block17 = 17,
            Block18 = 18,
            Block19 = 19,
            Block20 = 20,
            Block21 = 21,
            Block22 = 22,
            Block23 = 23,
            Block24 = 24,
            Block25 = 25,
            Block26 = 26,
            Block27 = 27,
            Block28 = 28,
            Block29 = 29,
            Block30 = 30,
            Block31 = 31,
            Block32 = 32,
            Block33 = 33,
            Block34 = 34,
            Block35 = 35,
            Block36 = 36,
            Block37 = 37,
            Block38 = 38,
            Block39 = 39,
            Block40 = 40,
            Block41 = 41,
            Block42 = 42,
            Block43 = 43,
            Block44 = 44,
            Block45 = 45,
            Block46 = 46,
            MAX = 47,
        }
    }
