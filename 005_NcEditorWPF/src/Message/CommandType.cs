/*
 * Command identifiers, each tagged with a Group attribute naming its category: one Test, twelve
 * Nest, one View and one Edit command. Values follow declaration order from 0, so inserting a
 * member shifts every later value.
 */
using System.Runtime.Remoting.Messaging;

namespace NcEditorWPF.Message
{
    public enum CommandType
    {
        [Group("Test")]
        RequestTest,
        [Group("Nest")]
        SetNestPreviewInfo,
        [Group("Nest")]
        GetPartInfo,
        [Group("Nest")]
        GetResultInfo,
        [Group("Nest")]
        ImportStandardPart,
        [Group("Nest")]
        EditPartInfo,
        [Group("Nest")]
        EditResultInfo,
        [Group("Nest")]
        RemoveResult,
        [Group("Nest")]
        ExportResult,
        [Group("Nest")]
        SetSelectedParts,
        [Group("Nest")]
        GetAdobeInfo,
        [Group("Nest")]
        RemoveAdobe,
        [Group("Nest")]
        AddAdobe,
        [Group("View")]
        SetViewFactor,
        [Group("Edit")]
        EditViewInfo

    }
}
