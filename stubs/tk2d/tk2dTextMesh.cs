// Stand-in for 2D Toolkit's tk2dTextMesh: there is no renderer here, so Commit keeps the text as
// the text shown.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
    public string text;
    public string shown;

    public void Commit()
    {
        shown = text;
    }
}
