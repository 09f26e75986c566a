/*
 * xUnit tests that build the same small scene through MakeBlock, so each test gets fresh objects.
 * They check the shape, colour and art-name lookups, and the tiles, anchor and size a block gets
 * from its shape. They also check distance from the anchor, hide and show, returning from a drag,
 * and gray tinting. Positions are compared to a fixed number of decimals through AssertAt.
 */
using UnityEngine;
using Xunit;

public class BlockTests
{
    /// <summary>
    /// Assert.Equal rounds both floats to four decimals before comparing, which absorbs float error
    /// in values such as -1.92.
    /// </summary>
    const int Precision = 4;

    // The scene's objects: the tile prefab, and a slot at (5, 0, 0) holding a block at (1, 0, 0).
    static Block MakeBlock(Common.BlockType type){
        GameObject tilePrefab = new GameObject ("Tile");
        tilePrefab.AddComponent<SpriteRenderer> ();
        tilePrefab.AddComponent<Tile> ();
        GameObject slot = new GameObject ("Slot");
        slot.transform.position = new Vector3 (5, 0, 0);
        GameObject blockObject = new GameObject ("Block");
        blockObject.transform.parent = slot.transform;
        // The stub adds the parent's position, so the block sits at (6, 0, 0) in the world; the
        // moving test expects exactly that point after the drop.
        blockObject.transform.localPosition = new Vector3 (1, 0, 0);
        Block block = blockObject.AddComponent<Block> ();
        block.BlockType = type;
        block.TileColor = BlockProtoType.GetBlockColor (type);
        block.TileObject = tilePrefab;
        return block;
    }

    /// <summary>
    /// Every expected position lies in the z = 0 plane, so only x and y are passed in.
    /// </summary>
    static void AssertAt(float x, float y, Vector3 actual){
        Assert.Equal (x, actual.x, Precision);
        Assert.Equal (y, actual.y, Precision);
        Assert.Equal (0f, actual.z, Precision);
    }

    [Fact]
    public void ShapeLookupGivesThePieceArrayAndNullForMax(){
        // Rectangular arrays compare element by element: two rows of three columns, which matches
        // the 3 by 2 size checked later.
        Assert.Equal (new int[,] { {1,1,1}, {1,0,0} }, BlockProtoType.GetBlockPrototype (Common.BlockType.Block28));
        Assert.Null (BlockProtoType.GetBlockPrototype (Common.BlockType.MAX));
    }

    [Fact]
    public void ColourLookupGivesThePieceColourAndBlueForMax(){
        Assert.Equal (Common.eTileColor.RED, BlockProtoType.GetBlockColor (Common.BlockType.Block29));
        Assert.Equal (Common.eTileColor.BLUE, BlockProtoType.GetBlockColor (Common.BlockType.MAX));
    }

    [Fact]
    public void ArtNames(){
        Assert.Equal ("b_orange", Common.GetSpriteNameWithColor (Common.eTileColor.ORANGE));
        Assert.Equal (string.Empty, Common.GetSpriteNameWithColor (Common.eTileColor.MAX));
        Assert.Equal ("tnt_1", Common.GetSpriteNameWithBoom (Common.eTileColor.RED));
        Assert.Equal ("Block1", Common.GetBlockImage (Common.BlockType.Block01));
    }

    [Fact]
    public void GenerateBlockBuildsOneTilePerFilledCell(){
        Block block = MakeBlock (Common.BlockType.Block28);
        block.GenerateBlock ();

        // Names are column then row, listed row by row. Row 1 is {1,0,0}, so only "0x1" appears
        // for it.
        Assert.Equal (new[] { "0x0", "1x0", "2x0", "0x1" }, block.mTileList.ConvertAll (t => t.gameObject.name));
        // Across row 0, x goes from -1.92 to 0.64 over two columns, a step of 1.28. Row 1 sits at
        // y 0, 1.28 below row 0.
        AssertAt (-1.92f, 1.28f, block.mTileList[0].transform.localPosition);
        AssertAt (0.64f, 1.28f, block.mTileList[2].transform.localPosition);
        AssertAt (-1.92f, 0f, block.mTileList[3].transform.localPosition);
        foreach (Tile tile in block.mTileList) {
            Assert.Equal (8, tile.gameObject.layer);
            Assert.Equal (Common.eTileColor.YELLOW, tile.TileColor);
            Assert.Same (block, tile.ParentBlock);
            Assert.Same (block.transform, tile.transform.parent);
            Assert.Equal (Common.BlockOrder, tile.GetComponent<SpriteRenderer> ().sortingOrder);
            Assert.Equal (tile == block.CenterTile, tile.IsCenter);
        }
        // Block28's first filled cell is 0x0, so the anchor is tile 0 and CenterPos holds its
        // column and row, (0, 0).
        Assert.Same (block.mTileList[0], block.CenterTile);
        Assert.Equal (0f, block.CenterPos.x);
        Assert.Equal (0f, block.CenterPos.y);
    }

    [Fact]
    public void AnchorIsTheFirstFilledCellInRowOrder(){
        Block block = MakeBlock (Common.BlockType.Block32);
        block.GenerateBlock ();

        // Block32's row 0 therefore starts with an empty cell, and CenterPos holds the anchor's
        // column 1 and row 0, not a world position.
        Assert.Equal ("1x0", block.CenterTile.gameObject.name);
        Assert.Equal (1f, block.CenterPos.x);
        Assert.Equal (0f, block.CenterPos.y);
    }

    [Fact]
    public void GenerateBlockBuildsNothingForMax(){
        Block block = MakeBlock (Common.BlockType.MAX);
        block.GenerateBlock ();

        Assert.Null (block.mTileList);
        Assert.Null (block.CenterTile);
    }

    [Fact]
    public void PieceSizeIsColumnsAndRowsTimesTileSize(){
        // GenerateBlock is not called, so the size is expected to come from the shape alone.
        Block block = MakeBlock (Common.BlockType.Block28);

        Assert.Equal (3 * Common.TileWidth, block.blockWidth, Precision);
        Assert.Equal (2 * Common.TileHeight, block.blockHeight, Precision);
    }

    [Fact]
    public void DistanceIsMeasuredFromTheAnchorTileInTheWorld(){
        Block block = MakeBlock (Common.BlockType.Block28);
        // The expected value is the point minus the anchor's world position: 7 - 4.08 = 2.92 and 1
        // - 1.28 = -0.28.
        block.GenerateBlock ();

        // The anchor tile sits at (5 + 1 - 1.92, 1.28) in the world.
        AssertAt (2.92f, -0.28f, block.GetDistanceWithCenter (new Vector3 (7, 1, 0)));
    }

    [Fact]
    public void SelectionShowsAndHidesTheBlock(){
        Block block = MakeBlock (Common.BlockType.Block28);

        block.OnUnSelected ();
        Assert.False (block.gameObject.activeSelf);
        block.OnSelected ();
        Assert.True (block.gameObject.activeSelf);
    }

    [Fact]
    public void LeaveMovingReturnsTheBlockToWhereItWasPickedUp(){
        Block block = MakeBlock (Common.BlockType.Block28);

        block.EnterMoving ();
        // Through the stub's setter, this stores localPosition (4, 9, 0). Both the world and the
        // local position are checked afterwards, so the block must come back to (1, 0, 0) under
        // the same slot.
        block.transform.position = new Vector3 (9, 9, 0);
        block.LeaveMoving ();

        AssertAt (6f, 0f, block.transform.position);
        AssertAt (1f, 0f, block.transform.localPosition);
    }

    [Fact]
    public void InvalidPlacementGraysEveryTileAndValidClearsIt(){
        Block block = MakeBlock (Common.BlockType.Block28);
        block.GenerateBlock ();

        block.SetValid (false);
        // Color defines no equality of its own, so Assert.Equal compares the struct's four floats
        // by value; gray is 0.5 in each channel with alpha 1.
        Assert.All (block.mTileList, t => Assert.Equal (Color.gray, t.GetComponent<SpriteRenderer> ().color));
        block.SetValid (true);
        Assert.All (block.mTileList, t => Assert.Equal (Color.white, t.GetComponent<SpriteRenderer> ().color));
    }
}
