/*
 * Keeps a tile's colour, owning block and anchor flag, and sets its SpriteRenderer's sort order
 * and its gray or white tint. SetOrder and SetGray need a SpriteRenderer on the same object.
 */
using UnityEngine;

public class Tile : MonoBehaviour
{
    public Common.eTileColor TileColor;
    public Block ParentBlock;
    public bool IsCenter;

    public void Init(Common.eTileColor color, Block block){
        TileColor = color;
        ParentBlock = block;
    }

    /// <summary>
    /// Marks this tile as its block's anchor tile.
    /// </summary>
    public void SetCenter(){
        IsCenter = true;
    }

    public void SetOrder(int order){
        GetComponent<SpriteRenderer> ().sortingOrder = order;
    }

    public void SetGray(bool isGray){
        GetComponent<SpriteRenderer> ().color = isGray ? Color.gray : Color.white;
    }
}
