/*
 * Holds an ordered list of Property entries and presents them to a property grid as if they were
 * the object's own properties. GetProperties(Attribute[]) wraps each entry in a
 * CustomPropertyDescriptor, while the other ICustomTypeDescriptor members defer to default
 * TypeDescriptor behaviour. Add also files each entry in a hashtable keyed by CategoryKey, and
 * PropertyViewDataAdapter walks that table when writing edited values back to the native tree. The
 * indexer reaches entries by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace PropertyViewData
{
    // 组合Property到PropertyGroup对象
    public class PropertyGroup : CollectionBase, ICustomTypeDescriptor
    {
        /// <summary>
        /// Maps each CategoryKey to a List&lt;Property&gt;. Only Add fills it; Remove and the
        /// indexer setter leave it unchanged.
        /// </summary>
        private Hashtable hsCategory = new Hashtable();

        /// <summary>
        /// 组合节点ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 键值
        /// </summary>
        public string Key { get; set; } = string.Empty;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { get; set; } = string.Empty;
        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; set; }


        public void Add(Property value)
        {
            int indexOld = -1;
            if (value != null)
            {
                // The category table is updated before the duplicate-key check below. A property
                // whose Key already exists is therefore still recorded under its category, even
                // though it is not added to the list.
                if (this.hsCategory.ContainsKey(value.CategoryKey))
                {
                    (this.hsCategory[value.CategoryKey] as List<Property>).Add(value);
                }
                else
                {
                    List<Property> hs = new List<Property>();
                    hs.Add(value);
                    this.hsCategory.Add(value.CategoryKey, hs);
                }

                if (this.List.Count > 0)
                {
                    // The list is copied out, cleared and rebuilt in the same order, so the net
                    // effect is to append the new property only when no entry has the same Key.
                    // Example: list [A, B] plus a new B leaves [A, B] with the original B.
                    IList<Property> listTemp = new List<Property>();
                    for (int i = 0; i < this.List.Count; i++)
                    {
                        Property p = this.List[i] as Property;
                        if (value.Key == p.Key)
                            indexOld = i;
                        listTemp.Add(p);
                    }
                    if (indexOld == -1)
                        listTemp.Add(value);

                    this.List.Clear();
                    foreach (Property o in listTemp)
                    {
                        this.List.Add(o);
                    }
                }
                else
                {
                    this.List.Add(value);
                }
            }
        }

        public void Remove(Property value)
        {
            if (value != null)
            {
                if (this.List.Count > 0)
                {
                    // Removal is by reference from the list only; the entry stays in the category
                    // table.
                    this.List.Remove(value);
                }
            }
        }

        public Hashtable GetCategoryGroup()
        {
            return this.hsCategory;
        }
        public Property this[int index]
        {
            get
            {
                return (Property)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Every descriptor receives the same attributes, and the array follows list order,
            // which is the order handed to the grid.
            PropertyDescriptor[] newProps = new PropertyDescriptor[this.Count];
            for (int i = 0; i < this.Count; i++)
            {
                Property prop = this[i];
                newProps[i] = new CustomPropertyDescriptor(ref prop, attributes);
            }
            return new PropertyDescriptorCollection(newProps);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // The group itself owns every descriptor, matching the PropertyGroup cast in
            // CustomPropertyDescriptor.SetValue.
            return this;
        }
    }

}
