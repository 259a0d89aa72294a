/*
 * Wraps any view model object so that property grids and bindings see the proxy's property list
 * instead of the model's own. Each kept property is exposed through a proxy descriptor. Reading
 * converts the model's stored value to display form through a unit attribute. Writing converts it
 * back, then runs a dynamic range check, data-annotation validation and a custom validation
 * attribute before assigning to the model. Change notices come from the model's PropertyChanged
 * event, or from the unit system's display update when the model has none. They go back out as the
 * proxy's PropertyChanged event and as each descriptor's ValueChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WiseCamTubeUI.ViewModels;


namespace WiseCamTubeUI.Checking
{
    /// <summary>
    /// Acts as its own type descriptor, so reflection-based consumers treat the proxy as the
    /// component and never touch the view model directly.
    /// </summary>
    public class ViewModelProxy : DisposableObject, ICustomTypeDescriptor, INotifyPropertyChanged
    {
        /// <summary>
        /// Built once by the public constructor and returned by both GetProperties overloads.
        /// </summary>
        protected PropertyDescriptorCollection properties;
        public object ViewModel { get; internal set; }

        /// <summary>
        /// Matched with AttributeCollection.Contains to drop model properties from the proxy's
        /// list.
        /// </summary>
        protected static readonly ProxyIgnoreAttribute Ignore = new ProxyIgnoreAttribute();
        protected static readonly ProxyDefaultAttribute Default = new ProxyDefaultAttribute();

        /// <summary>
        /// Holds the model's real descriptor and redirects reads and writes from the proxy to the
        /// proxy's ViewModel.
        /// </summary>
        protected class PropertyDescriptorProxy : PropertyDescriptor
        {
            protected PropertyDescriptor property;
            private Type propertyType;
            private Type componentType;

            /// <summary>
            /// Scans the attributes on each call; the last UnitAttribute and last
            /// ValidationAttribute found replace the defaults in the fields below.
            /// </summary>
            public override object GetValue(Object component)
            {
                // The component is the proxy, because GetPropertyOwner returns the proxy and
                // ComponentType is ViewModelProxy.
                var proxy = component as ViewModelProxy;
                object value = property.GetValue(proxy.ViewModel);

                foreach (var att in Attributes)
                {
                    var unit = att as UnitAttribute;
                    if (unit != null) unitAttribute = (unit);

                    var valAtt = att as ValidationAttribute;
                    if (valAtt != null) validation = valAtt;
                }
                return unitAttribute.ToDisplay(value, propertyType);
            }

            /// <summary>
            /// SetValue reads these fields, so it uses the default instances until GetValue has run
            /// at least once on this descriptor.
            /// </summary>
            private UnitAttribute unitAttribute = new UnitAttribute();
            private ValidationAttribute validation = new ValidationAttribute();

            public override void SetValue(Object component, object value)
            {
                var proxy = component as ViewModelProxy;
                
                // Converted to field units first, so the range and validation checks see the value
                // the model will store.
                value = unitAttribute.ToField(value, propertyType);

                // Do domain range check
                var domain = proxy.ViewModel as IDynamicRange;               
                // Range limits apply only when the model implements IDynamicRange and GetRange
                // returns true for this property name.
                if (domain != null)
                {
                    double min, max;
                    bool includeMin, includeMax;
                    if (domain.GetRange(Name, out min, out max, out includeMin, out includeMax))
                    {
                        var rangeChecker = new RangeChecker() { MinValue = min, MaxValue = max, IncludeMin = includeMin, IncludeMax = includeMax };
                        string hint;
                        // A value outside the range throws, with the checker's hint as the
                        // message, and the model is left unchanged.
                        if (!rangeChecker.IsValied(Name, value, unitAttribute, out hint))
                            throw new ValidationException(hint);
                    }                    
                }

                // Do validation
                Validator.ValidateProperty(value, new ValidationContext(proxy.ViewModel) { MemberName = Name });
               
                // Custom validation runs after the data-annotation check, and either one can throw
                // before the value is assigned.
                if (!validation.IsValidate(Name, DisplayName, value, unitAttribute, proxy.ViewModel, out string hint2))
                    throw new ValidationException(hint2);

                // Set Property Value
                property.SetValue(proxy.ViewModel, value);  

                RaisePropertyChangedEvent(proxy);
            }

            protected void RaisePropertyChangedEvent(ViewModelProxy model)
            {
                // A bound model raises its own PropertyChanged, which OnProxyPropertyChanged
                // relays, so raising here too would notify twice.
                if (model.m_Binded) return;

                if (model.PropertyChanged != null)
                    model.PropertyChanged(model, new PropertyChangedEventArgs(Name));
            }

            /// <summary>
            /// Fires the base class ValueChanged handlers registered for this component, with empty
            /// event arguments.
            /// </summary>
            internal void OnValueChanged(object model)
            {
                OnValueChanged(model, EventArgs.Empty);
            }

            /// <summary>
            /// The base constructor copies the wrapped descriptor's name and attributes. The
            /// component type is supplied separately and is ViewModelProxy here.
            /// </summary>
            public PropertyDescriptorProxy(PropertyDescriptor pd, Type componentType, Type propertyType)
                : base(pd)
            {
                property = pd;
                this.propertyType = propertyType;
                this.componentType = componentType;
            }
            public override Type PropertyType
            {
                get
                {
                    return propertyType;
                }
            }
            public override Type ComponentType
            {
                get
                {
                    return componentType;
                }
            }
            public override bool IsReadOnly
            {
                get
                {
                    return property.IsReadOnly;
                }
            }

            /// <summary>
            /// CanResetValue, ResetValue and ShouldSerializeValue pass the component through as
            /// given, not the view model.
            /// </summary>
            public override bool CanResetValue(Object component)
            {
                return property.CanResetValue(component);
            }

            public override void ResetValue(Object component)
            {
                property.ResetValue(component);
            }

            public override bool ShouldSerializeValue(object component)
            {
                return property.ShouldSerializeValue(component);
            }
        }

        /// <summary>
        /// True once BindEvent finds that the model implements INotifyPropertyChanged.
        /// </summary>
        private bool m_Binded;

        #region  Implementation of ICustomTypeDescriptor
        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        string ICustomTypeDescriptor.GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        string ICustomTypeDescriptor.GetComponentName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// The attribute filter is ignored; both overloads give the same fixed collection.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return properties;
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            return properties;
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        #endregion

        #region Impletements of INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Copies the model's descriptors, skipping any marked with Ignore, and keeps each
        /// property's original type. ViewModel must be set before BindEvent, which reads it.
        /// </summary>
        public ViewModelProxy(object obj)
        {
            Type type = typeof(ViewModelProxy);
            List<PropertyDescriptorProxy> properties = new List<PropertyDescriptorProxy>();
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(obj))
            {
                if (!p.Attributes.Contains(Ignore))
                {
                    properties.Add(new PropertyDescriptorProxy(p, type, p.PropertyType));
                }
            }
            this.properties = new PropertyDescriptorCollection(properties.ToArray());
            ViewModel = obj;

            BindEvent();
        }
        
        /// <summary>
        /// Leaves the property collection and ViewModel unset, so whoever uses this constructor
        /// must fill them before any descriptor call.
        /// </summary>
        internal ViewModelProxy()
        {
        }

        /// <summary>
        /// Removes both possible subscriptions; removing the one that was never added has no
        /// effect.
        /// </summary>
        protected override void DisposeManagedMemory()
        {
            properties.Clear();

            var model = ViewModel as INotifyPropertyChanged;
            if (model != null) model.PropertyChanged -= OnProxyPropertyChanged;
            ViewModel = null;

            UnitSystem.UpdateDisplay -= OnUpdateDisplay;
        }

        
        /// <summary>
        /// Subscribes to exactly one source: the model's change event if it has one, otherwise the
        /// global display update.
        /// </summary>
        protected void BindEvent()
        {
            var model = ViewModel as INotifyPropertyChanged;
            if (model  != null)
            {
                m_Binded = true;
                model.PropertyChanged += OnProxyPropertyChanged;
            }
            else
            {
                UnitSystem.UpdateDisplay += OnUpdateDisplay;
            }
        }

        /// <summary>
        /// A unit system change alters the display form of every value, so it is passed on as a
        /// change with a null property name.
        /// </summary>
        private void OnUpdateDisplay(object sender, EventArgs e)
        {
            OnProxyPropertyChanged(this, new PropertyChangedEventArgs(null));
        }

        private void OnProxyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);

            // A null or empty name means every property changed. Otherwise only the named
            // descriptor is notified, and a name missing from the collection notifies nothing.
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                foreach(PropertyDescriptorProxy p in this.properties)
                {
                    p.OnValueChanged(this);
                }
            }
            else
            {
                (this.properties[e.PropertyName] as PropertyDescriptorProxy)?.OnValueChanged(this);
            }            
        }
    }
}
