// Stand-in for the native 3D engine that the editor drives; the engine itself is not rebuilt.
// It keeps only the scene: nodes with an id, a type, a parent and children, and the named values
// the editor's three property grids show. Levels are its own plain XML of nested nodes:
// <level><node type="cube" name="Box"><node type="light" name="Lamp" /></node></level>
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml;

namespace OctoEditor
{
    /// <summary>
    /// A color with channels from 0 to 255.
    /// </summary>
    [Editor(typeof(ColorEditor), typeof(UITypeEditor))]
    public struct OSColor
    {
        public int R, G, B, A;

        public OSColor(int r, int g, int b, int a)
        {
            R = r; G = g; B = b; A = a;
        }

        public override string ToString()
        {
            return R + "; " + G + "; " + B + "; " + A;
        }
    }

    /// <summary>
    /// A color with channels from 0 to 1.
    /// </summary>
    [Editor(typeof(ColorEditor), typeof(UITypeEditor))]
    public struct OSColorf
    {
        public float R, G, B, A;

        public OSColorf(float r, float g, float b, float a)
        {
            R = r; G = g; B = b; A = a;
        }

        public override string ToString()
        {
            return R + "; " + G + "; " + B + "; " + A;
        }
    }

    public struct Vector3D
    {
        public float X, Y, Z;

        public Vector3D(float x, float y, float z)
        {
            X = x; Y = y; Z = z;
        }
    }

    public class SceneNode
    {
        public uint Id;
        public string Type;
        public Vector3D Position;
        public SceneNode Parent;
        public List<SceneNode> Children = new List<SceneNode>();
        /// <summary>
        /// One list of named values for each PropertyGridType.
        /// </summary>
        public List<KeyValuePair<string, object>>[] Values = new List<KeyValuePair<string, object>>[3];

        public string Name
        {
            get { return (string)Values[0][0].Value; }
        }
    }

    public static class Engine
    {
        public static readonly string[] NodeTypes = { "empty", "cube", "sphere", "mesh", "light", "camera" };

        private static Dictionary<uint, SceneNode> nodes = new Dictionary<uint, SceneNode>();
        private static uint nextId;
        public static SceneNode Root;

        /// <summary>
        /// Starts an empty scene that holds only the root node.
        /// </summary>
        public static void Reset()
        {
            nodes.Clear();
            nextId = 1;
            // CreateNode attaches a node under its parent only once there is a root.
            Root = null;
            Root = CreateNode(0, "root", new Vector3D());
            SetValue(Root.Id, PropertyGridType.SceneNode, 0, "Root");
        }

        public static SceneNode GetNode(uint id)
        {
            return nodes[id];
        }

        public static SceneNode CreateNode(uint parent, string type, Vector3D position)
        {
            SceneNode node = new SceneNode();
            node.Id = nextId++;
            node.Type = type;
            node.Position = position;
            node.Values[0] = new List<KeyValuePair<string, object>>();
            node.Values[0].Add(new KeyValuePair<string, object>("Name", type + node.Id));
            node.Values[0].Add(new KeyValuePair<string, object>("Visible", true));
            node.Values[1] = new List<KeyValuePair<string, object>>();
            node.Values[1].Add(new KeyValuePair<string, object>("Diffuse", new OSColor(255, 255, 255, 255)));
            node.Values[1].Add(new KeyValuePair<string, object>("Emissive", new OSColorf(0, 0, 0, 1)));
            node.Values[2] = new List<KeyValuePair<string, object>>();
            node.Values[2].Add(new KeyValuePair<string, object>("Animation speed", 1.0f));
            nodes.Add(node.Id, node);
            if (Root != null)
            {
                Attach(node.Id, parent, nodes[parent].Children.Count);
            }
            return node;
        }

        /// <summary>
        /// Takes a node, with its children, out of the scene; Attach puts it back.
        /// </summary>
        public static void Detach(uint id)
        {
            SceneNode node = nodes[id];
            node.Parent.Children.Remove(node);
            node.Parent = null;
        }

        /// <summary>
        /// Puts a node under a parent at a child index, taking it from its old parent first.
        /// </summary>
        public static void Attach(uint id, uint parent, int index)
        {
            SceneNode node = nodes[id];
            if (node.Parent != null)
            {
                Detach(id);
            }
            node.Parent = nodes[parent];
            node.Parent.Children.Insert(index, node);
        }

        public static object GetValue(uint id, PropertyGridType type, int index)
        {
            return nodes[id].Values[(int)type][index].Value;
        }

        public static void SetValue(uint id, PropertyGridType type, int index, object value)
        {
            List<KeyValuePair<string, object>> values = nodes[id].Values[(int)type];
            values[index] = new KeyValuePair<string, object>(values[index].Key, value);
        }

        public static void LoadLevel(string path)
        {
            XmlDocument level = new XmlDocument();
            level.Load(path);
            Reset();
            LoadChildren(level.DocumentElement, Root.Id);
        }

        private static void LoadChildren(XmlElement element, uint parent)
        {
            foreach (XmlElement child in element.SelectNodes("node"))
            {
                SceneNode node = CreateNode(parent, child.GetAttribute("type"), new Vector3D());
                SetValue(node.Id, PropertyGridType.SceneNode, 0, child.GetAttribute("name"));
                LoadChildren(child, node.Id);
            }
        }
    }
}
