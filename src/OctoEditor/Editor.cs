using System;
using System.Windows.Forms;

namespace OctoEditor
{
    public delegate void ChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Members are numbered from zero in declaration order, so reordering them changes their
    /// integer values.
    /// </summary>
    public enum PropertyGridType
    {
        SceneNode,
        Material,
        Animator
    }

    /// <summary>
    /// The six possible faces that a cube can have.
    /// </summary>
    public enum CubeFace
    {
        /// <summary>
        /// Numbered from zero in the order declared, starting with Top.
        /// </summary>
        Top, Bottom,
        Front, Back,
        Left, Right,
    }

    /// <summary>
    /// The state the mouse was in while over a particular window.
    /// </summary>
    public enum MouseState
    {
        Pressed,
        Down,
        Released,
        Up
    }
}
