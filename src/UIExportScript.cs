/*
 * Data-only component holding an export class name and a find-object flag.
 */
using UnityEngine;

[AddComponentMenu("UIExpand/UIExport Script")]
public class UIExportScript : MonoBehaviour
{
    public string ClassName;
    public bool ExportFindObject = false;
}
