/*
 * Supplies the translator wrapper's DeleteInstance: a held pointer is passed with the value 1 to
 * Module1.bnff, then the field is nulled, so repeating it is harmless.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract partial class TranslatorObject : TranslatorObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TNaming_Translator* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bnff(instance, (System.UInt32)1);
                _NativeInstance = null;
            }
        }
    }
}
