// Stands in for the native engine's property-tree wrappers (PropertyTypeAdapter, PropertyNodeAdapter,
// PropertyGroupNodeAdapter, PropertyGourpNodeManager, PropertyNodeMangerFactory, PropertyTreeAdapter).
// The tree is held in memory, one per handle, so that what is added, modified, found and deleted is read back.
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>Node kinds, under the two name sets the callers use: a value node is an element of no
/// further kind (011 counts it as depth 1 of a group-category-value tree), a group holds nodes.</summary>
public enum PropertyTypeAdapter
{
    PROP_TYPE_UNKNOWN = 0,
    TYPE_ELEMENT = PROP_TYPE_UNKNOWN,
    PROP_TYPE_GROUP = 1,
    TYPE_GROUP = PROP_TYPE_GROUP,
}

/// <summary>The edit rules of a value node: unit conversion, range, format and its choices (key, display value).</summary>
[Serializable]
public class PropertyValueAdapter
{
    public bool bUnitConvert;
    public bool bModify = true;
    public object varMax;
    public object varMin;
    public string strExpress = "";
    public string strValueFormat = "";
    public string strType = "";
    public List<KeyValuePair<object, object>> vecVarValue = new List<KeyValuePair<object, object>>();

    public int vecVarValueCount() { return vecVarValue.Count; }
    public KeyValuePair<object, object> vecVarValueGetAt(int i) { return vecVarValue[i]; }

    internal PropertyValueAdapter Copy()
    {
        var copy = (PropertyValueAdapter)MemberwiseClone();
        copy.vecVarValue = new List<KeyValuePair<object, object>>(vecVarValue);
        return copy;
    }
}

/// <summary>A value node. ID is 0 until a tree numbers the node.</summary>
[Serializable]
public class PropertyNodeAdapter
{
    public PropertyTypeAdapter PropType { get; protected set; } = PropertyTypeAdapter.TYPE_ELEMENT;
    public int ID { get; internal set; }
    public string Custom { get; set; } = "";
    public string DisplayName { get; set; } = "";
    public object Value { get; set; }
    public PropertyValueAdapter Property { get; set; }

    protected PropertyNodeAdapter() { }
    public PropertyNodeAdapter(string custom, string displayName, object value, PropertyValueAdapter property = null)
    {
        Custom = custom; DisplayName = displayName; Value = value; Property = property;
    }

    /// <summary>A deep copy that keeps the IDs.</summary>
    internal virtual PropertyNodeAdapter Copy()
    {
        return new PropertyNodeAdapter(Custom, DisplayName, Value, Property?.Copy()) { ID = ID };
    }

    internal void CopyFrom(PropertyNodeAdapter src)
    {
        Custom = src.Custom; DisplayName = src.DisplayName; Value = src.Value; Property = src.Property?.Copy();
    }
}

/// <summary>A group node and its children in order.</summary>
[Serializable]
public class PropertyGroupNodeAdapter : PropertyNodeAdapter
{
    internal List<PropertyNodeAdapter> Children = new List<PropertyNodeAdapter>();

    public PropertyGroupNodeAdapter(string custom, string displayName, params PropertyNodeAdapter[] children)
    {
        PropType = PropertyTypeAdapter.PROP_TYPE_GROUP;
        Custom = custom; DisplayName = displayName;
        Children.AddRange(children);
    }

    public int PropertyNodeListCount() { return Children.Count; }
    public PropertyNodeAdapter PropertyNodeListGetAt(int i) { return Children[i]; }
    public void PropertyNodeListClear() { Children.Clear(); }

    internal override PropertyNodeAdapter Copy()
    {
        var copy = new PropertyGroupNodeAdapter(Custom, DisplayName) { ID = ID, Value = Value, Property = Property?.Copy() };
        copy.Children.AddRange(Children.Select(c => c.Copy()));
        return copy;
    }

    internal IEnumerable<PropertyNodeAdapter> Walk()
    {
        yield return this;
        foreach (var child in Children)
        {
            if (child is PropertyGroupNodeAdapter group)
                foreach (var n in group.Walk()) yield return n;
            else
                yield return child;
        }
    }
}

/// <summary>An editable copy of a group, released with Dispose.</summary>
[Serializable]
public class PropertyGourpNodeManager : PropertyGroupNodeAdapter, IDisposable
{
    public PropertyGourpNodeManager(PropertyGroupNodeAdapter group) : base(group.Custom, group.DisplayName)
    {
        ID = group.ID; Value = group.Value; Property = group.Property?.Copy();
        Children.AddRange(group.Children.Select(c => c.Copy()));
    }

    public void Dispose() { Children.Clear(); }
}

public static class PropertyNodeMangerFactory
{
    /// <summary>An editable copy of the node: a group manager for a group, else a copy of the value node.</summary>
    public static PropertyNodeAdapter Create(PropertyNodeAdapter node)
    {
        if (node == null) return null;
        if (node is PropertyGroupNodeAdapter group) return new PropertyGourpNodeManager(group);
        return node.Copy();
    }
}

/// <summary>
/// The tree behind a handle. Node calls answer 0 on success and -1 when no node has the id; the root
/// has id 0, the id of a group that its caller never numbered.
/// </summary>
public class PropertyTreeAdapter
{
    static readonly Dictionary<IntPtr, PropertyGroupNodeAdapter> trees = new Dictionary<IntPtr, PropertyGroupNodeAdapter>();
    static int lastID;
    readonly PropertyGroupNodeAdapter root;

    public PropertyTreeAdapter(IntPtr handle)
    {
        lock (trees)
        {
            if (!trees.TryGetValue(handle, out root))
            {
                root = new PropertyGroupNodeAdapter("", "");
                trees.Add(handle, root);
            }
        }
    }

    internal static int NextID() { return System.Threading.Interlocked.Increment(ref lastID); }

    public PropertyNodeAdapter GetRoot() { return root; }

    /// <summary>Adds a copy of the node under the root; the copy and its children are numbered anew.</summary>
    public int AddNode(PropertyNodeAdapter node)
    {
        if (node == null) return -1;
        var copy = node.Copy();
        foreach (var n in copy is PropertyGroupNodeAdapter g ? g.Walk() : new[] { copy })
            n.ID = NextID();
        root.Children.Add(copy);
        return 0;
    }

    /// <summary>Gives the node with the id the values and children of the given node; it keeps its id.</summary>
    public virtual int ModifyNode(int id, PropertyNodeAdapter node)
    {
        var target = FindNode(id);
        if (target == null || node == null) return -1;
        target.CopyFrom(node);
        if (target is PropertyGroupNodeAdapter group && node is PropertyGroupNodeAdapter src)
        {
            group.Children = src.Children.Select(c => c.Copy()).ToList();
            foreach (var n in group.Walk().Where(n => n.ID == 0 && n != root))
                n.ID = NextID();
        }
        return 0;
    }

    public int DeleteNode(int id)
    {
        foreach (var group in root.Walk().OfType<PropertyGroupNodeAdapter>())
            if (group.Children.RemoveAll(c => c.ID == id) > 0)
                return 0;
        return -1;
    }

    public PropertyNodeAdapter FindNode(int id)
    {
        return root.Walk().FirstOrDefault(n => n.ID == id);
    }
}
