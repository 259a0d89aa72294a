/*
 * Releases the native ShapeAnalysis_Edge pointer held by the wrapper: it is handed once to
 * Module1.bpiv and then cleared, so any repeated call finds null and does nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    public abstract partial class ManagedNativeObject : NativeShapeAnalysisEdgeObject
    {
        unsafe protected override void DeleteInstance()
        {
            ShapeAnalysis_Edge* _NativeInstance = this._NativeInstance;
            if (_NativeInstance != null)
            {
                Module1.bpiv(_NativeInstance);
                this._NativeInstance = null;
            }
        }
    }
}
