/*
 * Wraps a view model object in a proxy whose property descriptors are built from the object's own
 * properties through TypeDescriptor. Simple, command, array and marked properties pass straight
 * through. Class-typed properties get a nested proxy of the same kind, and lists of class items
 * get a BindingListProxy kept in step with the real list. The two dictionaries hold these wrappers
 * by property name, the inner descriptor serves them in place of the raw values, and
 * DisposeManagedMemory tears them down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace WiseCamTubeUI.Checking
{
    public class ComplexViewModelProxy<T> : ViewModelProxy
        where T : class, new()
    {
        /// <summary>
        /// Descriptor for wrapped properties: reads return the stored proxy or proxy list, and
        /// writing a nested proxy also sets its model on the wrapped object.
        /// </summary>
        class ComplexPropertyDescriptorProxy : PropertyDescriptorProxy
        {
            public ComplexPropertyDescriptorProxy(PropertyDescriptor pd, Type componentType, Type propertyType)
                : base(pd, componentType, propertyType)
            {
            }

            public override object GetValue(object component)
            {
                var cpp = component as ComplexViewModelProxy<T>;

                if (cpp.complexProperties.ContainsKey(Name))
                {
                    return cpp.complexProperties[Name];
                }
                else if (cpp.listProperties.ContainsKey(Name))
                {
                    return cpp.listProperties[Name];
                }

                return base.GetValue(component);
            }

            public override void SetValue(object component, object value)
            {
                var cpp = component as ComplexViewModelProxy<T>;

                if (cpp.complexProperties.ContainsKey(Name))
                {
                    // The cached proxy is replaced and its model is written into the wrapped
                    // object, which keeps both sides in step.
                    var vmp = cpp.complexProperties[Name] = value as ViewModelProxy;
                    property.SetValue(cpp.ViewModel, vmp.ViewModel);
                    RaisePropertyChangedEvent(cpp);
                }
                else
                {
                    base.SetValue(component, value);
                }
            }
        }

        public ComplexViewModelProxy()
            : this(new T())
        {
        }

        /// <summary>
        /// Nested proxies and proxy lists, keyed by property name; the descriptor above reads both.
        /// </summary>
        Dictionary<string, ViewModelProxy> complexProperties = new Dictionary<string, ViewModelProxy>();
        Dictionary<string, System.Collections.IList> listProperties = new Dictionary<string, System.Collections.IList>();
        public ComplexViewModelProxy(T obj)
        {
            var type = typeof(ComplexViewModelProxy<T>);
            var pds = new List<PropertyDescriptorProxy>();
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(obj))
            {
                // The do-while(false) lets each break end the checks for this property and move on
                // to the next one.
                do
                {
                    if (pd.Attributes.Contains(Ignore))
                    {
                        break;
                    }
                    else if (pd.Attributes.Contains(Default))
                    {
                        pds.Add(new PropertyDescriptorProxy(pd, type, pd.PropertyType));
                        break;
                    }

                    if (pd.PropertyType.IsArray)
                    {
                        pds.Add(new PropertyDescriptorProxy(pd, type, pd.PropertyType));
                        break;
                    }

                    // Generic lists of non-string class items are wrapped; the element type comes
                    // from the list's IList`1 argument, so a List<Foo> gives Foo and a
                    // BindingListProxy of ComplexViewModelProxy<Foo>.
                    if (typeof(System.Collections.IList).IsAssignableFrom(pd.PropertyType))
                    {
                        var elementType = pd.PropertyType.GetInterface("IList`1").GetGenericArguments()[0];
                        if (elementType.IsClass && elementType.FullName != "System.String")
                        {
                            var genericType = type.GetGenericTypeDefinition().MakeGenericType(elementType);
                            var genericListType = typeof(BindingListProxy<>).MakeGenericType(genericType);
                            var list = pd.GetValue(obj) as System.Collections.IList;
                            var genericList = Activator.CreateInstance(genericListType, list) as System.Collections.IList;
                            listProperties[pd.Name] = genericList;

                            // Existing items are wrapped before Initialize, so adding them here
                            // does not insert them again into the source list.
                            foreach (var item in list)
                            {
                                genericList.Add(Activator.CreateInstance(genericType, item));
                            }

                            (genericList as IInitializer).Initialize();
                            pds.Add(new ComplexPropertyDescriptorProxy(pd, type, genericListType));

                            break;
                        }

                        pds.Add(new PropertyDescriptorProxy(pd, type, pd.PropertyType));
                        break;
                    }
                    else if (typeof(System.Windows.Input.ICommand).IsAssignableFrom(pd.PropertyType)
                        || !pd.PropertyType.IsClass || pd.PropertyType.FullName == "System.String")
                    {
                        pds.Add(new PropertyDescriptorProxy(pd, type, pd.PropertyType));
                        break;
                    }

                    // Reached only by class types other than strings, lists, arrays and commands.
                    var genericPropertyType = type.GetGenericTypeDefinition().MakeGenericType(pd.PropertyType);
                    complexProperties[pd.Name] = Activator.CreateInstance(genericPropertyType, pd.GetValue(obj)) as ViewModelProxy;
                    pds.Add(new ComplexPropertyDescriptorProxy(pd, type, genericPropertyType));
                }
                while (false);
            }

            properties = new PropertyDescriptorCollection(pds.ToArray());
            ViewModel = obj;
            BindEvent();
        }

        public T DataContext
        {
            get { return ViewModel as T; }
        }

        /// <summary>
        /// Base cleanup runs first. Then nested proxies and each list's item proxies are disposed,
        /// and Destroy unhooks each proxy list from its source without clearing the source.
        /// </summary>
        protected override void DisposeManagedMemory()
        {
            base.DisposeManagedMemory();

            foreach (var item in complexProperties)
            {
                item.Value.Dispose();
            }
            complexProperties.Clear();
            complexProperties = null;

            foreach (var item in listProperties)
            {
                var list = item.Value;
                foreach (var item2 in list)
                {
                    (item2 as ViewModelProxy).Dispose();
                }
                (list as IInitializer).Destroy();
            }
            listProperties.Clear();
            listProperties = null;
        }
    }
}
