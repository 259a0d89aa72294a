#pragma warning disable 1591

namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Various tools to be used with TDF
    /// </summary>
    public sealed class TDF_Tool
    {
        /// <summary>
        /// Returns the count of <c>SON</c> defined on <c>aLabel</c>
        /// </summary>
        public static unsafe int NbLabels(TDF_Label aLabel)
        {
            // Counts the child labels of aLabel.
            return Module1.cckx(Module1._ToCPP(aLabel));
        }
        
        /// <summary>
        /// Returns the number of attributes attached to <c>aLabel</c> filtered by <c>aFilter</c>.
        /// </summary>
        public static unsafe int NbAttributes(TDF_Label aLabel, TDF_IDFilter aFilter)
        {
            // A null filter is rejected with NullReferenceException before any native call is
            // made.
            if (object.ReferenceEquals(aFilter, null))
            {
                throw new System.NullReferenceException();
            }
            global::TDF_IDFilter* _filterrefpointer = aFilter.NativeInstance;
            int _revcsharp = Module1.cckw(Module1._ToCPP(aLabel), _filterrefpointer);
            return _revcsharp;
        }
        
        /// <summary>
        /// Returns the number of attributes attached to <c>aLabel</c>.
        /// </summary>
        public static unsafe int NbAttributes(TDF_Label aLabel)
        {
            // The same native count, but with no filter, so every attribute is counted.
            int _revcsharp = Module1.cckw(Module1._ToCPP(aLabel));
            return _revcsharp;
        }
        
        /// <summary>
        /// Returns true if all the elements of <c>aLabel</c>'s closure
        /// are also in <c>aLabel</c> and everything according to
        /// <c>aFilter</c>. Global references are not taken into account
        /// here - see <c>OutReferers</c> for this.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSelfContained(TDF_Label aLabel, TDF_IDFilter aFilter)
        {
            if (object.ReferenceEquals(aFilter, null))
            {
                throw new System.NullReferenceException();
            }
            global::TDF_IDFilter* _filterrefpointer = aFilter.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.cckv(Module1._ToCPP(aLabel), _filterrefpointer);
            return _revcsharp;
        }
        
        /// <summary>
        /// Returns true if aLabel is self contained
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSelfContained(TDF_Label aLabel)
        {
            // The unfiltered form of the check above.
            bool _revcsharp;
            _revcsharp = Module1.cckv(Module1._ToCPP(aLabel));
            return _revcsharp;
        }
        
        /// <summary>
        /// Collects external refs from an aLabel sub-tree.
        /// Parameters aFilterForReferers and aFilterForReferences define which
        /// labels should be collected.
        /// It is possible to receive an empty map of attributes - see ::IsSelfContained.
        /// </summary>
        public static unsafe void OutReferers(TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, out TDF_AttributeMap atts)
        {
            // The output map is always created fresh here. Any map the caller already held is not
            // reused or filled.
            TDF_AttributeMap atts_pcsharp = new TDF_AttributeMap();
            atts = atts_pcsharp;
            TDF_AttributeMap _attsrvalinkedname = atts_pcsharp;
            if (object.ReferenceEquals(_attsrvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeAttributeMap* _attsrvalinkedref = _attsrvalinkedname.NativeInstance;
            // Both filters must be non-null. If either is null, atts has already been assigned an
            // empty map when the exception is thrown.
            if (object.ReferenceEquals(aFilterForReferences, null))
            {
                throw new System.NullReferenceException();
            }
            global::TDF_IDFilter* _filterreflinkedname = aFilterForReferences.NativeInstance;
            if (object.ReferenceEquals(aFilterForReferers, null))
            {
                throw new System.NullReferenceException();
            }
            global::TDF_IDFilter* _filterrefpointer = aFilterForReferers.NativeInstance;
            // The native call receives the referers filter before the references filter, even
            // though the checks above ran in the opposite order.
            Module1.ccku(Module1._ToCPP(aLabel), _filterrefpointer, _filterreflinkedname, _attsrvalinkedref);
        }
        
        /// <summary>
        /// The unfiltered form; results are collected into a newly created map.
        /// </summary>
        public static unsafe void OutReferers(TDF_Label theLabel, out TDF_AttributeMap theAtts)
        {
            TDF_AttributeMap theAtts_pcsharp = new TDF_AttributeMap();
            theAtts = theAtts_pcsharp;
            TDF_AttributeMap _attsrvalinkedname = theAtts_pcsharp;
            if (object.ReferenceEquals(_attsrvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeAttributeMap* _attsrvalinkedref = _attsrvalinkedname.NativeInstance;
            Module1.ccku(Module1._ToCPP(theLabel), _attsrvalinkedref);
        }
        
        /// <summary>
        /// Sibling of previous
        /// </summary>
        public static unsafe void OutReferences(TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, out TDF_AttributeMap atts)
        {
            TDF_AttributeMap atts_pcsharp = new TDF_AttributeMap();
            atts = atts_pcsharp;
            TDF_AttributeMap _attsrvalinkedname = atts_pcsharp;
            if (object.ReferenceEquals(_attsrvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeAttributeMap* _attsrvalinkedref = _attsrvalinkedname.NativeInstance;
            if (object.ReferenceEquals(aFilterForReferences, null))
            {
                throw new System.NullReferenceException();
            }
            global::TDF_IDFilter* _filterreflinkedname = aFilterForReferences.NativeInstance;
            if (object.ReferenceEquals(aFilterForReferers, null))
            {
                throw new System.NullReferenceException();
            }
            global::TDF_IDFilter* _filterrefpointer = aFilterForReferers.NativeInstance;
            // Same argument order as OutReferers: the referers filter comes first, then the
            // references filter.
            Module1.cckt(Module1._ToCPP(aLabel), _filterrefpointer, _filterreflinkedname, _attsrvalinkedref);
        }
        
        public static unsafe void OutReferences(TDF_Label aLabel, out TDF_AttributeMap atts)
        {
            TDF_AttributeMap atts_pcsharp = new TDF_AttributeMap();
            atts = atts_pcsharp;
            TDF_AttributeMap _attsrvalinkedname = atts_pcsharp;
            if (object.ReferenceEquals(_attsrvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeAttributeMap* _attsrvalinkedref = _attsrvalinkedname.NativeInstance;
            Module1.cckt(Module1._ToCPP(aLabel), _attsrvalinkedref);
        }
        
        /// <summary>
        /// Add the sub-Tree of SouceLabel (excluded) to targetLabel.
        /// If <c>sourceLabel</c> is a descendant of <c>fromRoot</c> (!= <c>sourceLabel</c>),
        /// then targetLabel has the same relative position under <c>toRoot</c>.
        /// If <c>sourceLabel</c> is not a descendant of <c>fromRoot</c>, then targetLabel is
        /// set under <c>toRoot</c>, at the same tag than <c>sourceLabel</c>.
        /// </summary>
        public static unsafe void RelocateLabel(TDF_Label aSourceLabel, TDF_Label fromRoot, TDF_Label toRoot, out TDF_Label aTargetLabel)
        {
            // The target label is created empty and filled in by the native call. This overload
            // never creates missing labels, because it passes false.
            TDF_Label aTargetLabel_pcsharp = new TDF_Label();
            aTargetLabel = aTargetLabel_pcsharp;
            global::TDF_Label* _forvacslinkedvarname;
            global::TDF_Label* _forvalinkedvarname;
            global::TDF_Label* _targetlabelpointer = Module1._ToCPP(aTargetLabel_pcsharp);
            _forvalinkedvarname = Module1._ToCPP(toRoot);
            _forvacslinkedvarname = Module1._ToCPP(fromRoot);
            Module1.ccks(Module1._ToCPP(aSourceLabel), _forvacslinkedvarname, _forvalinkedvarname, _targetlabelpointer, false);
        }
        
        /// <summary>
        /// Add the sub-Tree of SouceLabel (excluded) to targetLabel.
        /// If <c>sourceLabel</c> is a descendant of <c>fromRoot</c> (!= <c>sourceLabel</c>),
        /// then targetLabel has the same relative position under <c>toRoot</c>.
        /// If <c>sourceLabel</c> is not a descendant of <c>fromRoot</c>, then targetLabel is
        /// set under <c>toRoot</c>, at the same tag than <c>sourceLabel</c>.
        /// </summary>
        public static unsafe void RelocateLabel(TDF_Label aSourceLabel, TDF_Label fromRoot, TDF_Label toRoot, out TDF_Label aTargetLabel, [MarshalAs(UnmanagedType.U1)] bool create)
        {
            TDF_Label aTargetLabel_pcsharp = new TDF_Label();
            aTargetLabel = aTargetLabel_pcsharp;
            global::TDF_Label* _forvacslinkedvarname;
            global::TDF_Label* _forvalinkedvarname;
            global::TDF_Label* _targetlabelpointer = Module1._ToCPP(aTargetLabel_pcsharp);
            _forvalinkedvarname = Module1._ToCPP(toRoot);
            _forvacslinkedvarname = Module1._ToCPP(fromRoot);
            // When create is true, the native call may add labels under toRoot that do not exist
            // yet.
            Module1.ccks(Module1._ToCPP(aSourceLabel), _forvacslinkedvarname, _forvalinkedvarname, _targetlabelpointer, create);
        }
        
        /// <summary>
        /// Dumps the entry of aLabel in the string <c>anEntry</c>.
        /// </summary>
        public static unsafe void Entry(TDF_Label aLabel, out TCollection_AsciiString anEntry)
        {
            // The entry is written into a newly created string, which is returned through anEntry.
            TCollection_AsciiString anEntry_pcsharp = new TCollection_AsciiString();
            anEntry = anEntry_pcsharp;
            TCollection_AsciiString _entryvalinkedname = anEntry_pcsharp;
            if (object.ReferenceEquals(_entryvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::TCollection_AsciiString* _entryvalinkedref = _entryvalinkedname.NativeInstance;
            Module1.cckr(Module1._ToCPP(aLabel), _entryvalinkedref);
        }
        
        /// <summary>
        /// Parses the entry text into a fresh list of tags. A null anEntry throws, but only after
        /// aTagList has been assigned.
        /// </summary>
        public static unsafe void TagList(TCollection_AsciiString anEntry, out TColStd_ListOfInteger aTagList)
        {
            TColStd_ListOfInteger aTagList_pcsharp = new TColStd_ListOfInteger();
            aTagList = aTagList_pcsharp;
            TColStd_ListOfInteger _taglistvalinkedname = aTagList_pcsharp;
            if (object.ReferenceEquals(_taglistvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeListOfInteger* _taglistvalinkedref = _taglistvalinkedname.NativeInstance;
            if (object.ReferenceEquals(anEntry, null))
            {
                throw new System.NullReferenceException();
            }
            Module1.cckq(anEntry.NativeInstance, _taglistvalinkedref);
        }
        
        /// <summary>
        /// Builds the tag list from a label rather than from entry text.
        /// </summary>
        public static unsafe void TagList(TDF_Label aLabel, out TColStd_ListOfInteger aTagList)
        {
            TColStd_ListOfInteger aTagList_pcsharp = new TColStd_ListOfInteger();
            aTagList = aTagList_pcsharp;
            TColStd_ListOfInteger _taglistvalinkedname = aTagList_pcsharp;
            if (object.ReferenceEquals(_taglistvalinkedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeListOfInteger* _taglistvalinkedref = _taglistvalinkedname.NativeInstance;
            Module1.cckq(Module1._ToCPP(aLabel), _taglistvalinkedref);
        }
        
        /// <summary>
        /// The caller's labels are counted into a map that starts empty.
        /// </summary>
        public static unsafe void CountLabels(TDF_LabelList aLabelList, out TDF_LabelIntegerMap aLabelMap)
        {
            TDF_LabelList _listrefpcsharp;
            TDF_LabelIntegerMap _mappedname;
            TDF_LabelIntegerMap aLabelMap_pcsharp = new TDF_LabelIntegerMap();
            aLabelMap = aLabelMap_pcsharp;
            _mappedname = aLabelMap_pcsharp;
            if (object.ReferenceEquals(_mappedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeLabelIntegerMap* _maturalink_map = _mappedname.NativeInstance;
            _listrefpcsharp = aLabelList;
            if (object.ReferenceEquals(_listrefpcsharp, null))
            {
                throw new System.NullReferenceException();
            }
            Module1.ccko(_listrefpcsharp.NativeInstance, _maturalink_map);
            return;
        }
        
        /// <summary>
        /// Works on the caller's list and map, as CountLabels filled them.
        /// </summary>
        public static unsafe void DeductLabels(TDF_LabelList aLabelList, TDF_LabelIntegerMap aLabelMap)
        {
            TDF_LabelList _listrefpcsharp;
            TDF_LabelIntegerMap _mappedname;
            _mappedname = aLabelMap;
            if (object.ReferenceEquals(_mappedname, null))
            {
                throw new System.NullReferenceException();
            }
            global::NativeLabelIntegerMap* _maturalink_map = _mappedname.NativeInstance;
            _listrefpcsharp = aLabelList;
            if (object.ReferenceEquals(_listrefpcsharp, null))
            {
                throw new System.NullReferenceException();
            }
            Module1.cckn(_listrefpcsharp.NativeInstance, _maturalink_map);
            return;
        }
    }
}

#pragma warning restore 1591
