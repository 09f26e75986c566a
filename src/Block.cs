/*
 * Builds a block shape out of tile objects from the 2D prototype grid for its BlockType and
 * centers the tiles on the block's transform. Other methods show or hide the block, save and
 * restore its local position around a move, and gray its tiles when it is invalid. GenerateBlock
 * must run first, because GetDistanceWithCenter and SetValid use CenterTile and mTileList.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class Block : MonoBehaviour
{
    public Common.BlockType BlockType;
    public GameObject TileObject;
    public Common.eTileColor TileColor = Common.eTileColor.BLUE;

    Vector3 OriginalPosition;
    public Vector2 CenterPos;

    public SimpleArray<int> prototype;
    public List<Tile> mTileList;
    public Tile CenterTile;

    /// <summary>
    /// Width is the prototype's column count (dimension 1) times the tile width, and height uses
    /// the row count (dimension 0).
    /// </summary>
    public float blockWidth {
        get{
            int[,] blockArray = BlockProtoType.GetBlockPrototype (BlockType);
            return blockArray.GetLength (1) * Common.TileWidth;
        }
    }

    public float blockHeight {
        get{
            int[,] blockArray = BlockProtoType.GetBlockPrototype (BlockType);
            return blockArray.GetLength (0) * Common.TileHeight;
        }
    }

    public class Index{
        public int x;
        public int y;
    }

    public void GenerateBlock(){
        int[,] blockArray = BlockProtoType.GetBlockPrototype (BlockType);
        // When the type has no prototype, nothing is built and mTileList keeps its previous value.
        if (blockArray != null) {
            mTileList = new List<Tile> ();
            bool setCenter = false;
            int width = blockArray.GetLength (1);
            int height = blockArray.GetLength (0);
            prototype = new SimpleArray<int> (width, height, blockArray);

            // Layout starts at the top-left so the grid is centered: columns run right from
            // -width/2 and rows run down from +height/2. For example, 3 columns of width 1 sit at
            // x = -1.5, -0.5 and 0.5.
            float startPosX = blockWidth * -1f * 0.5f;
            float startPosY = blockHeight* 0.5f;
            for (int y = 0; y < prototype.Height; y++) {
                for (int x = 0; x < prototype.Width; x++) {
                    if (prototype.GetValue (x, y) == 1) {
                        GameObject tileObject = GameObject.Instantiate (TileObject);
                        tileObject.name = string.Format ("{0}x{1}", x, y);
                        tileObject.layer = LayerMask.NameToLayer ("Block");
                        Tile tile = tileObject.GetComponent<Tile> ();
                        tile.Init (this.TileColor, this);
                        tile.transform.parent = this.transform;
                        tile.transform.localPosition = new Vector3 (startPosX + x * Common.TileWidth, startPosY + y * Common.TileHeight * -1, 0);
                        // The first filled cell, scanning rows top to bottom and left to right,
                        // becomes the center, and CenterPos holds its grid indices.
                        if (!setCenter) {
                            CenterPos = new Vector2 (x, y);
                            tile.SetCenter ();
                            setCenter = true;
                            CenterTile = tile;
                        }
                        tile.SetOrder (Common.BlockOrder);
                        mTileList.Add (tile);
                    }
                }
            }
        }
    }

    public Vector3 GetDistanceWithCenter(Vector3 pos){
        return pos - CenterTile.transform.position;
    }

    public void OnSelected() {
        gameObject.SetActive (true);
    }

    public void OnUnSelected() {
        gameObject.SetActive (false);
    }

    public void EnterMoving() {
        OriginalPosition = transform.localPosition;
    }

    /// <summary>
    /// Restores the position saved by EnterMoving, so EnterMoving must be called first.
    /// </summary>
    public void LeaveMoving() {
        transform.localPosition = OriginalPosition;
    }

    public void SetValid(bool isValid) {
        for (int i = 0; i < mTileList.Count; i++) {
            mTileList[i].SetGray (!isValid);
        }
    }
}
