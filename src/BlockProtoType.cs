/*
 * Holds a fixed table of 46 block shapes and their tile colors, and looks them up by
 * Common.BlockType. Each shape is an int grid in which 1 marks an occupied cell and 0 an empty
 * one, and each grid is paired with a separate color field. Both lookup methods switch on the enum
 * and return the field whose number matches the member, so Block07 yields Block7 and Block7Color.
 * Shapes and colors live in parallel fields. Adding a shape therefore needs a grid, a color, a
 * Common.BlockType member and a case in each of the two switches. All members are static and
 * nothing here holds per-instance state.
 */
using UnityEngine;

/// <summary>
/// The grid fields are static readonly, which fixes only the array reference; the elements stay
/// writable. GetBlockPrototype hands out that same array, so a caller that writes into a returned
/// grid changes the shape for every later lookup of that type.
/// </summary>
public class BlockProtoType
{
    #region Q_Block_Fixed
    /// <summary>
    /// Color fields are read only through GetBlockColor. Color is set per entry, not per shape
    /// family: Block1 and Block4 are mirror-image corners, yet one is YELLOW and the other ORANGE.
    /// </summary>
    public static readonly Common.eTileColor Block1Color = Common.eTileColor.YELLOW;
    /// <summary>
    /// The first index picks a row as written in the initializer and the second a column, so
    /// GetLength(0) counts rows and GetLength(1) columns. Here Block1[0,2] is 1 and Block1[1,0] is
    /// 0, giving a 3x3 corner of five cells.
    /// </summary>
    public static readonly int[,] Block1 =
    {
        {1,1,1},
        {0,0,1},
        {0,0,1}
    };
    public static readonly Common.eTileColor Block2Color = Common.eTileColor.GREEN;
    /// <summary>
    /// Block1 through Block4 are the four rotations of one five-cell corner. Each has a full row
    /// and a full column meeting at a different corner of the 3x3 grid, and each spans the whole
    /// grid.
    /// </summary>
    public static readonly int[,] Block2 =
    {
        {1,0,0},
        {1,0,0},
        {1,1,1}
    };
    public static readonly Common.eTileColor Block3Color = Common.eTileColor.YELLOW;
    public static readonly int[,] Block3 =
    {
        {0,0,1},
        {0,0,1},
        {1,1,1}
    };
    public static readonly Common.eTileColor Block4Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block4 =
    {
        {1,1,1},
        {1,0,0},
        {1,0,0}
    };
    public static readonly Common.eTileColor Block5Color = Common.eTileColor.GREEN;
    /// <summary>
    /// Block5 and Block6 are mirror images of a five-cell U opening right and left. Block7 and
    /// Block8 below are the same U laid flat, opening down and up.
    /// </summary>
    public static readonly int[,] Block5 =
    {
        {1,1},
        {1,0},
        {1,1}
    };
    public static readonly Common.eTileColor Block6Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block6 =
    {
        {1,1},
        {0,1},
        {1,1}
    };
    public static readonly Common.eTileColor Block7Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block7 =
    {
        {1,1,1},
        {1,0,1}
    };
    public static readonly Common.eTileColor Block8Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block8 =
    {
        {1,0,1},
        {1,1,1}
    };
    public static readonly Common.eTileColor Block9Color = Common.eTileColor.YELLOW;
    /// <summary>
    /// The only fully set grid: all nine cells are 1. That makes nine cells, the largest count in
    /// the table.
    /// </summary>
    public static readonly int[,] Block9 =
    {
       {1,1,1},
       {1,1,1},
       {1,1,1}
    };
    public static readonly Common.eTileColor Block10Color = Common.eTileColor.GREEN;
    /// <summary>
    /// Block10 through Block13 are the four orientations of a four-cell T, each given its own
    /// color. Block10 points down, Block11 left, Block12 up and Block13 right.
    /// </summary>
    public static readonly int[,] Block10 =
    {
       {1,1,1},
       {0,1,0}
    };
    public static readonly Common.eTileColor Block11Color = Common.eTileColor.RED;
    public static readonly int[,] Block11 =
    {
       {0,1},
       {1,1},
       {0,1}
    };

    public static readonly Common.eTileColor Block12Color = Common.eTileColor.GREEN;
    public static readonly int[,] Block12 =
    {
       {0,1,0},
       {1,1,1}
    };
    public static readonly Common.eTileColor Block13Color = Common.eTileColor.RED;
    public static readonly int[,] Block13 =
    {
       {1,0},
       {1,1},
       {1,0}
    };
    public static readonly Common.eTileColor Block14Color = Common.eTileColor.YELLOW;
    /// <summary>
    /// Block14 through Block17 are four-cell zigzags. Block14 and Block16 stand upright in 3x2
    /// grids, and Block15 and Block17 lie flat in 2x3 grids.
    /// </summary>
    public static readonly int[,] Block14 =
    {
       {1,0},
       {1,1},
       {0,1}
    };
    public static readonly Common.eTileColor Block15Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block15 =
    {
       {0,1,1},
       {1,1,0}
    };
    public static readonly Common.eTileColor Block16Color = Common.eTileColor.RED;
    public static readonly int[,] Block16 =
    {
       {0,1},
       {1,1},
       {1,0}
    };
    public static readonly Common.eTileColor Block17Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block17 =
    {
       {1,1,0},
       {0,1,1}
    };
    public static readonly Common.eTileColor Block18Color = Common.eTileColor.BLUE;
    /// <summary>
    /// Block18 through Block21 are the four three-cell corners that fit a 2x2 grid, each leaving a
    /// different cell empty.
    /// </summary>
    public static readonly int[,] Block18 =
    {
       {1,1},
       {0,1}
    };
    public static readonly Common.eTileColor Block19Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block19 =
    {
       {0,1},
       {1,1}
    };
    public static readonly Common.eTileColor Block20Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block20 =
    {
       {1,0},
       {1,1}
    };
    public static readonly Common.eTileColor Block21Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block21 =
    {
       {1,1},
       {1,0}
    };
    public static readonly Common.eTileColor Block22Color = Common.eTileColor.ORANGE;
    /// <summary>
    /// A full 2x2 square of four cells.
    /// </summary>
    public static readonly int[,] Block22 =
    {
       {1,1},
       {1,1}
    };
    public static readonly Common.eTileColor Block23Color = Common.eTileColor.GREEN;
    /// <summary>
    /// A 1x1 grid, the smallest shape, so a loop over both GetLength values visits exactly one
    /// cell.
    /// </summary>
    public static readonly int[,] Block23 =
    {
       {1}
    };
    public static readonly Common.eTileColor Block24Color = Common.eTileColor.YELLOW;
    /// <summary>
    /// Block24 and Block25 are two-cell bars stored in a 2x2 grid. Block24 has an all-zero second
    /// column and Block25 an all-zero second row. GetLength therefore reports 2x2, even though the
    /// filled cells span only 2x1 or 1x2.
    /// </summary>
    public static readonly int[,] Block24 =
    {
       {1,0},
       {1,0}
    };
    public static readonly Common.eTileColor Block25Color = Common.eTileColor.YELLOW;
    public static readonly int[,] Block25 =
    {
       {1,1},
       {0,0}
    };
    public static readonly Common.eTileColor Block26Color = Common.eTileColor.BLUE;
    /// <summary>
    /// Block26 and Block27 are three-cell straight bars, one row of three and one column of three.
    /// </summary>
    public static readonly int[,] Block26 =
    {
       {1,1,1}
    };
    public static readonly Common.eTileColor Block27Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block27 =
    {
       {1},
       {1},
       {1}
    };
    public static readonly Common.eTileColor Block28Color = Common.eTileColor.YELLOW;
    /// <summary>
    /// Block28 through Block31 are four-cell L shapes lying flat in 2x3 grids. The extra cell hangs
    /// below the left or right end of a full top row, or above either end of a full bottom row.
    /// </summary>
    public static readonly int[,] Block28 =
    {
       {1,1,1},
       {1,0,0}
    };
    public static readonly Common.eTileColor Block29Color = Common.eTileColor.RED;
    public static readonly int[,] Block29 =
    {
       {1,1,1},
       {0,0,1}
    };
    public static readonly Common.eTileColor Block30Color = Common.eTileColor.GREEN;
    public static readonly int[,] Block30 =
    {
       {0,0,1},
       {1,1,1}
    };
    public static readonly Common.eTileColor Block31Color = Common.eTileColor.RED;
    public static readonly int[,] Block31 =
    {
       {1,0,0},
       {1,1,1}
    };
    public static readonly Common.eTileColor Block32Color = Common.eTileColor.GREEN;
    /// <summary>
    /// A five-cell plus sign. The four corner cells of its 3x3 grid are empty.
    /// </summary>
    public static readonly int[,] Block32 =
    {
       {0,1,0},
       {1,1,1},
       {0,1,0}
    };

    public static readonly Common.eTileColor Block33Color = Common.eTileColor.YELLOW;
    /// <summary>
    /// Block33 through Block40 are the eight orientations of one five-cell shape: a 2x2 square with
    /// one more cell. Each fills five of the six cells of a 2x3 or 3x2 grid, with the single empty
    /// cell at a different corner.
    /// </summary>
    public static readonly int[,] Block33 =
    {
       {1,1,1},
       {1,1,0}
    };
    public static readonly Common.eTileColor Block34Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block34 =
    {
       {1,1,1},
       {0,1,1}
    };
    public static readonly Common.eTileColor Block35Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block35 =
    {
       {1,1},
       {1,1},
       {0,1}
    };
    public static readonly Common.eTileColor Block36Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block36 =
    {
       {1,1},
       {1,1},
       {1,0}
    };
    public static readonly Common.eTileColor Block37Color = Common.eTileColor.GREEN;
    public static readonly int[,] Block37 =
    {
       {0,1,1},
       {1,1,1}
    };
    public static readonly Common.eTileColor Block38Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block38 =
    {
       {1,1,0},
       {1,1,1}
    };
    public static readonly Common.eTileColor Block39Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block39 =
    {
       {1,0},
       {1,1},
       {1,1}
    };
    public static readonly Common.eTileColor Block40Color = Common.eTileColor.YELLOW;
    public static readonly int[,] Block40 =
    {
       {0,1},
       {1,1},
       {1,1}
    };
    public static readonly Common.eTileColor Block41Color = Common.eTileColor.RED;
    /// <summary>
    /// Block41 and Block42 are four-cell straight bars, 4x1 and 1x4. The trailing comma in
    /// Block42's initializer is allowed by C# and adds no row.
    /// </summary>
    public static readonly int[,] Block41 =
    {
       {1},
       {1},
       {1},
       {1}
    };
    public static readonly Common.eTileColor Block42Color = Common.eTileColor.ORANGE;
    public static readonly int[,] Block42 =
    {
       {1,1,1,1},
    };
    public static readonly Common.eTileColor Block43Color = Common.eTileColor.GREEN;
    /// <summary>
    /// Block43 and Block44 are the five-cell bars, 1x5 and 5x1, the longest extents in the table.
    /// </summary>
    public static readonly int[,] Block43 =
    {
       {1,1,1,1,1}
    };
    public static readonly Common.eTileColor Block44Color = Common.eTileColor.BLUE;
    public static readonly int[,] Block44 =
    {
       {1},
       {1},
       {1},
       {1},
       {1}
    };
    public static readonly Common.eTileColor Block45Color = Common.eTileColor.RED;
    /// <summary>
    /// Block45 and Block46 are four-cell L shapes standing upright in a 3x2 grid. The extra cell
    /// sits at the top right or the bottom right of a full left column.
    /// </summary>
    public static readonly int[,] Block45 =
    {
       {1,1},
       {1,0},
       {1,0}
    };
    public static readonly Common.eTileColor Block46Color = Common.eTileColor.RED;
    public static readonly int[,] Block46 =
    {
       {1,0},
       {1,0},
       {1,1}
    };
    #endregion
    //get block prototype as blockType
    public static int[,] GetBlockPrototype(Common.BlockType blockType)
    {
        // Each case returns the stored array itself, not a copy. Any change a caller makes to the
        // grid is seen by every later lookup.
        switch (blockType)
        {
            case Common.BlockType.Block01:
                return Block1;

            case Common.BlockType.Block02:
                return Block2;

            case Common.BlockType.Block03:
                return Block3;

            case Common.BlockType.Block04:
                return Block4;

            case Common.BlockType.Block05:
                return Block5;

            case Common.BlockType.Block06:
                return Block6;

            case Common.BlockType.Block07:
                return Block7;

            case Common.BlockType.Block08:
                return Block8;

            case Common.BlockType.Block09:
                return Block9;

            case Common.BlockType.Block10:
                return Block10;

            case Common.BlockType.Block11:
                return Block11;

            case Common.BlockType.Block12:
                return Block12;

            case Common.BlockType.Block13:
                return Block13;

            case Common.BlockType.Block14:
                return Block14;

            case Common.BlockType.Block15:
                return Block15;

            case Common.BlockType.Block16:
                return Block16;

            case Common.BlockType.Block17:
                return Block17;

            case Common.BlockType.Block18:
                return Block18;

            case Common.BlockType.Block19:
                return Block19;

            case Common.BlockType.Block20:
                return Block20;

            case Common.BlockType.Block21:
                return Block21;

            case Common.BlockType.Block22:
                return Block22;

            case Common.BlockType.Block23:
                return Block23;

            case Common.BlockType.Block24:
                return Block24;

            case Common.BlockType.Block25:
                return Block25;

            case Common.BlockType.Block26:
                return Block26;

            case Common.BlockType.Block27:
                return Block27;

            case Common.BlockType.Block28:
                return Block28;

            case Common.BlockType.Block29:
                return Block29;

            case Common.BlockType.Block30:
                return Block30;

            case Common.BlockType.Block31:
                return Block31;
            case Common.BlockType.Block32:
                return Block32;
            case Common.BlockType.Block33:
                return Block33;
            case Common.BlockType.Block34:
                return Block34;
            case Common.BlockType.Block35:
                return Block35;
            case Common.BlockType.Block36:
                return Block36;
            case Common.BlockType.Block37:
                return Block37;
            case Common.BlockType.Block38:
                return Block38;
            case Common.BlockType.Block39:
                return Block39;
            case Common.BlockType.Block40:
                return Block40;
            case Common.BlockType.Block41:
                return Block41;
            case Common.BlockType.Block42:
                return Block42;
            case Common.BlockType.Block43:
                return Block43;
            case Common.BlockType.Block44:
                return Block44;
            case Common.BlockType.Block45:
                return Block45;
            case Common.BlockType.Block46:
                return Block46;

            // Values outside Block01..Block46 land here and yield null. These include
            // BlockType.MAX (47) and default(BlockType) (0, which names no member). Callers must
            // check for null before reading GetLength or indexing.
            default:
                return null;
        }
    }
    //get block color to blockType
    public static Common.eTileColor GetBlockColor(Common.BlockType blockType)
    {
        // This switch mirrors GetBlockPrototype case for case, so the two must change together. A
        // type added to only one of them ends up with a grid and the fallback color, or a color
        // and a null grid.
        switch (blockType)
        {
            case Common.BlockType.Block01:
                return Block1Color;

            case Common.BlockType.Block02:
                return Block2Color;

            case Common.BlockType.Block03:
                return Block3Color;

            case Common.BlockType.Block04:
                return Block4Color;

            case Common.BlockType.Block05:
                return Block5Color;

            case Common.BlockType.Block06:
                return Block6Color;

            case Common.BlockType.Block07:
                return Block7Color;

            case Common.BlockType.Block08:
                return Block8Color;

            case Common.BlockType.Block09:
                return Block9Color;

            case Common.BlockType.Block10:
                return Block10Color;

            case Common.BlockType.Block11:
                return Block11Color;

            case Common.BlockType.Block12:
                return Block12Color;

            case Common.BlockType.Block13:
                return Block13Color;

            case Common.BlockType.Block14:
                return Block14Color;

            case Common.BlockType.Block15:
                return Block15Color;

            case Common.BlockType.Block16:
                return Block16Color;

            case Common.BlockType.Block17:
                return Block17Color;

            case Common.BlockType.Block18:
                return Block18Color;

            case Common.BlockType.Block19:
                return Block19Color;

            case Common.BlockType.Block20:
                return Block20Color;

            case Common.BlockType.Block21:
                return Block21Color;

            case Common.BlockType.Block22:
                return Block22Color;

            case Common.BlockType.Block23:
                return Block23Color;

            case Common.BlockType.Block24:
                return Block24Color;

            case Common.BlockType.Block25:
                return Block25Color;

            case Common.BlockType.Block26:
                return Block26Color;

            case Common.BlockType.Block27:
                return Block27Color;

            case Common.BlockType.Block28:
                return Block28Color;

            case Common.BlockType.Block29:
                return Block29Color;

            case Common.BlockType.Block30:
                return Block30Color;

            case Common.BlockType.Block31:
                return Block31Color;
            case Common.BlockType.Block32:
                return Block32Color;
            case Common.BlockType.Block33:
                return Block33Color;
            case Common.BlockType.Block34:
                return Block34Color;
            case Common.BlockType.Block35:
                return Block35Color;
            case Common.BlockType.Block36:
                return Block36Color;
            case Common.BlockType.Block37:
                return Block37Color;
            case Common.BlockType.Block38:
                return Block38Color;
            case Common.BlockType.Block39:
                return Block39Color;
            case Common.BlockType.Block40:
                return Block40Color;
            case Common.BlockType.Block41:
                return Block41Color;
            case Common.BlockType.Block42:
                return Block42Color;
            case Common.BlockType.Block43:
                return Block43Color;
            case Common.BlockType.Block44:
                return Block44Color;
            case Common.BlockType.Block45:
                return Block45Color;
            case Common.BlockType.Block46:
                return Block46Color;
            default:
                // Unknown types get BLUE rather than a distinct marker, so color alone cannot
                // reveal an unknown type. For example, BlockType.MAX gets a null grid from
                // GetBlockPrototype but BLUE here, the same color as Block7.
                return Common.eTileColor.BLUE;
        }
    }
}
