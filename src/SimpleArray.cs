/// <summary>
/// A width by height view of a [row, column] array: GetValue (x, y) reads column x of row y.
/// </summary>
public class SimpleArray<T>
{
    T[,] mArray;

    public int Width { get; private set; }
    public int Height { get; private set; }

    public SimpleArray(int width, int height, T[,] array){
        Width = width;
        Height = height;
        mArray = array;
    }

    public T GetValue(int x, int y){
        return mArray[y, x];
    }
}
