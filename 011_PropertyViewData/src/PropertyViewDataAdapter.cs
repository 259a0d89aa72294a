/*
 * Converts between a native property tree, reached through adapter classes, and the PropertyGroup
 * shown in a property grid. On reading, a root group of depth exactly three becomes one
 * PropertyGroup: each child group becomes a category, and each leaf becomes a Property carrying
 * its value, range, read-only flag and converter. On writing back, ModifyNode wraps the native
 * tree pointer, copies edited values by node ID into a group built from the tree root, and hands
 * that group to the tree. The IDs set while reading are what the write path uses to find the nodes
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PropertyViewData
{
    public class PropertyViewDataAdapter
    {
        #region Adapter值转换为Data值
        /// <summary>
        /// An unknown-type node counts as depth 1, a group counts as one more than its deepest
        /// child, and any other leaf counts as 1.
        /// </summary>
        private int GetNodeDepth(PropertyNodeAdapter nodeAdapter)
        {
            // This check comes before the group test, so an unknown-type node counts as 1 whatever
            // it contains.
            if (nodeAdapter.PropType == PropertyTypeAdapter.PROP_TYPE_UNKNOWN)
            {
                return 1;
            }
            if (nodeAdapter is PropertyGroupNodeAdapter wGroup)
            {
                int max = 0;
                for (int i = 0; i < wGroup.PropertyNodeListCount(); i++)
                {
                    int depth = GetNodeDepth(wGroup.PropertyNodeListGetAt(i));
                    if (depth > max)
                    {
                        max = depth;
                    }
                }
                // Example: leaves give 1, their category groups 2, and the root 3. A group with no
                // children gives 1.
                return max + 1;
            }
            return 1;
        }
        /// <summary>
        /// 从PropertyNodeAdapter转换为PropertyGroup对象。
        /// </summary>
        /// <param name="nodeAdapter"></param>
        /// <returns></returns>
        public PropertyGroup GetViewPropertyFormAdapter(PropertyNodeAdapter nodeAdapter)
        {
            PropertyGroup newGroup = new PropertyGroup();
            if (nodeAdapter != null)
            {
                // Only a depth of exactly three is accepted, and any other depth returns null. A
                // null node instead yields an empty group.
                if (this.GetNodeDepth(nodeAdapter) != 3)
                {
                    return null;
                }
                LocalGroupToNetGroup(nodeAdapter, newGroup);
            }
            return newGroup;
        }
        /// <summary>
        /// 把本地属性Group转换为自定义属性Group
        /// </summary>
        /// <param name="nodeAdapter">本地数据对象</param>
        /// <param name="group">自定义数据对象</param>
        public void LocalGroupToNetGroup(PropertyNodeAdapter nodeAdapter, PropertyGroup group)
        {
            if (nodeAdapter.PropType == PropertyTypeAdapter.PROP_TYPE_GROUP)
            {
                PropertyGroupNodeAdapter groupAdatper = nodeAdapter as PropertyGroupNodeAdapter;
                // A count of zero skips the loop, leaving the group's ID, Key, DisplayName and
                // Value at their defaults.
                if (groupAdatper.PropertyNodeListCount() < 0)
                {
                    return;
                }
                for (int i = 0; i < groupAdatper.PropertyNodeListCount(); i++)
                {
                    // The group's own fields are assigned inside the loop, once per child, with
                    // the same values each time.
                    group.DisplayName = groupAdatper.DisplayName;
                    group.ID = groupAdatper.ID;
                    // An empty Custom string falls back to the numeric ID as the key. Categories
                    // and leaves follow the same rule below.
                    group.Key = groupAdatper.Custom == "" ? groupAdatper.ID.ToString() : groupAdatper.Custom;
                    group.Value = groupAdatper.Value;

                    InsertGroupToAction(groupAdatper.PropertyNodeListGetAt(i), group);
                }
            }
        }

        /// <summary>
        /// 把本地属性Group转换为自定义属性Group
        /// </summary>
        /// <param name="groupAdater">本地数据对象</param>
        /// <param name="group">自定义数据对象</param>
        private void InsertGroupToAction(PropertyNodeAdapter groupAdater, PropertyGroup group)
        {
            PropertyGroupNodeAdapter adapter = groupAdater as PropertyGroupNodeAdapter;

            // The child group's display name and key become the Category and CategoryKey of every
            // leaf under it.
            string strGroupName = adapter.DisplayName;
            string strGroupKey = adapter.Custom == "" ? groupAdater.ID.ToString() : groupAdater.Custom;

            for (int i = 0; i < adapter.PropertyNodeListCount(); i++)
            {
                PropertyNodeAdapter nodeAdapter = adapter.PropertyNodeListGetAt(i);
                Property newProperty = new Property(nodeAdapter.Custom == "" ? nodeAdapter.ID.ToString() : nodeAdapter.Custom, nodeAdapter.Value);

                newProperty.Category = strGroupName;
                newProperty.CategoryKey = strGroupKey;
                newProperty.ID = nodeAdapter.ID;
                newProperty.DisplayName= nodeAdapter.DisplayName;

                // Without native metadata, the Property keeps only its key, value, names and ID,
                // with no converter, range or read-only flag.
                if (nodeAdapter.Property != null)
                {
                    // The converter is chosen by the value's runtime type. A double gets the
                    // scaling converter using the node's unit flag, an int gets the int converter,
                    // and other types get none unless an option list follows.
                    if (nodeAdapter.Value.GetType() == typeof(double))
                    {
                        newProperty.UnitConvert = nodeAdapter.Property.bUnitConvert;
                        newProperty.Converter = new PropertyDoubleConverter(newProperty.UnitConvert);
                    }
                    else if (nodeAdapter.Value.GetType() == typeof(int))
                        newProperty.Converter = new PropertyIntConverter();
                    newProperty.Maximum = nodeAdapter.Property.varMax;
                    newProperty.Minimum = nodeAdapter.Property.varMin;
                    newProperty.Express = nodeAdapter.Property.strExpress;
                    // The native modify flag is inverted to become ReadOnly.
                    newProperty.ReadOnly = !nodeAdapter.Property.bModify;
                    newProperty.ValueFormat = nodeAdapter.Property.strValueFormat;
                    newProperty.Type = nodeAdapter.Property.strType;
                    // An option list makes the drop-down converter replace any converter chosen
                    // above. The grid shows the option values, while ItemValue keeps their keys.
                    if (nodeAdapter.Property.vecVarValueCount() > 0)
                    {
                        object[] objs = new object[nodeAdapter.Property.vecVarValueCount()];
                        for (int k = 0; k < nodeAdapter.Property.vecVarValueCount(); ++k)
                        {
                            KeyValuePair<Object, Object> kv = nodeAdapter.Property.vecVarValueGetAt(k);
                            newProperty.ItemValue.Add(kv.Key, kv.Value);
                            objs[k] = kv.Value;
                            // If an option's key equals the node's value, the Property's value
                            // becomes that option's display value. Example: options 0→Off and 1→On
                            // with node value 1 set Value to On.
                            if (kv.Key.Equals(nodeAdapter.Value))
                            {
                                newProperty.Value = kv.Value;
                            }
                        }
                        newProperty.Converter = new DropDownListConverter(objs);
                    }

                }
                // Adding goes through PropertyGroup.Add, so a leaf whose key repeats an earlier
                // one is left out of the grid list but still recorded under its category.
                group.Add(newProperty);
            }
        }
        #endregion

        #region 将PropertyGrid显示的Group修改到局部Group树的节点
        /// <summary>
        /// 将PropertyGrid显示的Group修改到局部Group树的节点
        /// </summary>
        /// <param name="propTree">待修改的局部Group树指针</param>
        /// <param name="group">PropertyGrid显示的Group</param>
        /// <returns></returns>
        public bool ModifyNode(IntPtr propTree, PropertyGroup group)
        {
            // The tree adapter is built from the pointer even when group is null, in which case
            // the method returns false.
            PropertyTreeAdapter propertyTree = new PropertyTreeAdapter(propTree);
            int result = -1;
            if (group != null)
            {
                // Edits go to a new PropertyGourpNodeManager built from the root, and that object,
                // not the root, is what gets passed to the tree.
                PropertyGroupNodeAdapter root = propertyTree.GetRoot() as PropertyGroupNodeAdapter;
                //局部属性树更新
                PropertyGroupNodeAdapter wGroup = NetModifyToLocalModify(group, root);
                //更新局部Group到属性树
                result = propertyTree.ModifyNode(group.ID, wGroup);
            }
            // Success means the tree's ModifyNode returned 0. Any other result, or a null group,
            // gives false.
            return result == 0;
        }
        /// <summary>
        /// 自定义Group转换为局部属性Group
        /// </summary>
        /// <param name="group">自定义属性节点</param>
        /// <param name="adapter">局部属性节点</param>
        /// <returns>新的局部属性节点</returns>
        private PropertyGroupNodeAdapter NetModifyToLocalModify(PropertyGroup group, PropertyGroupNodeAdapter adapter)
        {
            PropertyGroupNodeAdapter wGroup = new PropertyGourpNodeManager(adapter);

            // The walk goes over the category table rather than the list, so every Property
            // recorded by Add is matched, including duplicate-key entries not shown in the grid.
            foreach (DictionaryEntry entry in group.GetCategoryGroup())
            {
                List<Property> list = (List<Property>)entry.Value;
                for (int i = 0; i < list.Count; i++)
                {
                    Property prop = list[i];
                    // A Property whose ID matches no leaf is skipped silently.
                    PropertyNodeAdapter node = FindNodeByID(prop.ID, wGroup);
                    if (node != null)
                    {
                        node.Value = prop.Value;
                    }
                }
            }
            return wGroup;
        }
        /// <summary>
        /// 根据节点ID递归查找局部属性节点
        /// </summary>
        /// <param name="nodeID">节点ID</param>
        /// <param name="groupManager">局部属性节点</param>
        /// <returns>需查询的局部节点对象</returns>
        private PropertyNodeAdapter FindNodeByID(int nodeID, PropertyNodeAdapter groupManager)
        {

            // A group is never matched by its own ID. Its children are searched depth-first and
            // the first match wins, so with duplicate IDs the earliest leaf in tree order is
            // returned.
            if (groupManager.PropType == PropertyTypeAdapter.PROP_TYPE_GROUP)
            {
                PropertyGroupNodeAdapter adapter = groupManager as PropertyGroupNodeAdapter;
                for (int i = 0; i < adapter.PropertyNodeListCount(); i++)
                {
                    PropertyNodeAdapter node = FindNodeByID(nodeID, adapter.PropertyNodeListGetAt(i));
                    if (node != null)
                    {
                        return node;
                    }
                }
                return null;
            }
            if (groupManager.ID == nodeID)
            {
                return groupManager;
            }
            return null;
        }
        #endregion
    }
}
