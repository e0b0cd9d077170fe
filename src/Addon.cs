using UnityEngine;

// Core class to keep data for new unlocked items
// Shaders & textures for vehicle parts & liveries
public class Addon : MonoBehaviour
{
    public Classes.VehicleInfo.ConfsetType type;
    // The id of the addon
    public int value;
    // texture
    public Texture texture;
    /// <summary>
    /// only for addon from faceDeckProject camera attached to the addon
    /// Camera from scene
    /// </summary>
    public Camera camera;
    // The alpha mask
    public Texture mask;
    /// <summary>
    /// only for addon from faceDeckProject
    /// </summary>
    public Rect srcRect;
    /// <summary>
    /// only for addon from faceDeckProject
    /// </summary>
    public Rect dstRect;
}
