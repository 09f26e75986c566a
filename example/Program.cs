/*
 * Builds one tile prefab with a SpriteRenderer and a Tile, which every block below reuses. Each
 * command-line argument then runs on its own: it is parsed as a piece type, a fresh slot and block
 * are made, and the block's type, colour and prefab are set before GenerateBlock runs. Once the
 * tiles are printed, the same block goes through a distance query, invalid then valid tinting,
 * hide then show, and a pick-up, drag and drop. A bad argument, or a type that builds no tiles,
 * prints one line and moves on to the next argument.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the tile prefab and, for each piece type named on the command
/// line, a slot holding a block, then makes the calls the game makes and prints what they give.
/// </summary>
public class Program
{
    static void Main(string[] args){
        GameObject tilePrefab = new GameObject ("Tile");
        tilePrefab.AddComponent<SpriteRenderer> ();
        tilePrefab.AddComponent<Tile> ();

        foreach (string arg in args) {
            Common.BlockType type;
            // TryParse also accepts any number string, such as "99", and gives a value with no
            // name, so IsDefined is needed to reject it. "MAX" is a named value and passes both
            // checks.
            if (!Enum.TryParse (arg, out type) || !Enum.IsDefined (type)) {
                Console.WriteLine ("{0}: not a piece type", arg);
                continue;
            }
            GameObject slot = new GameObject ("Slot");
            slot.transform.position = new Vector3 (5, 0, 0);
            GameObject blockObject = new GameObject (arg);
            // The parent is set while the block is still at the origin, so in this stub its
            // localPosition stays (0, 0, 0) and its world position becomes the slot's (5, 0, 0).
            blockObject.transform.parent = slot.transform;
            Block block = blockObject.AddComponent<Block> ();
            block.BlockType = type;
            block.TileColor = BlockProtoType.GetBlockColor (type);
            block.TileObject = tilePrefab;
            block.GenerateBlock ();
            // MAX gets past the parse check but, as the tests expect, leaves mTileList null; this
            // guard keeps the loop and the lambda below from dereferencing it.
            if (block.mTileList == null) {
                Console.WriteLine ("{0}: no shape, no tiles built", arg);
                continue;
            }

            Console.WriteLine ("{0}: image {1}, size {2} x {3}, CenterPos {4}", arg, Common.GetBlockImage (type), block.blockWidth, block.blockHeight, block.CenterPos);
            foreach (Tile tile in block.mTileList) {
                Console.WriteLine ("  tile {0} at {1} layer {2} colour {3} ({4}) order {5}{6}", tile.gameObject.name, tile.transform.localPosition, tile.gameObject.layer,
                    tile.TileColor, Common.GetSpriteNameWithColor (tile.TileColor), tile.GetComponent<SpriteRenderer> ().sortingOrder, tile == block.CenterTile ? " anchor" : "");
            }

            Vector3 point = new Vector3 (6, 1, 0);
            Console.WriteLine ("  distance of {0} from the anchor tile: {1}", point, block.GetDistanceWithCenter (point));
            // A lambda, so the same query can be read again after each SetValid call. Distinct
            // merges equal colours, so a single RGBA value in the output means every tile got the
            // same tint.
            Func<string> tileColours = () => string.Join (" ", block.mTileList.Select (t => t.GetComponent<SpriteRenderer> ().color.ToString ()).Distinct ());
            block.SetValid (false);
            string grayed = tileColours ();
            block.SetValid (true);
            Console.WriteLine ("  SetValid(false): tiles {0}; SetValid(true): tiles {1}", grayed, tileColours ());
            block.OnUnSelected ();
            // Read between the two calls, because OnSelected would overwrite the flag before the
            // line is printed.
            bool hidden = block.gameObject.activeSelf;
            block.OnSelected ();
            Console.WriteLine ("  OnUnSelected: active {0}; OnSelected: active {1}", hidden, block.gameObject.activeSelf);
            Vector3 before = block.transform.position;
            block.EnterMoving ();
            // With the slot at (5, 0, 0), this stub stores the drag as localPosition (4, 9, 0).
            // The third position shows whether LeaveMoving undid that move.
            block.transform.position = new Vector3 (9, 9, 0);
            Vector3 during = block.transform.position;
            block.LeaveMoving ();
            Console.WriteLine ("  EnterMoving at {0}, dragged to {1}, LeaveMoving back at {2}", before, during, block.transform.position);
        }
    }
}
