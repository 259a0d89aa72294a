/*
 * Bindable entry for a recent document, holding its index, file name and path; each setter raises
 * change notification through Set.
 */
using GalaSoft.MvvmLight;
using System;

namespace NcEditorWPF.Model
{
	public class RecentDocumentItem : ObservableObject
	{
		private string _fileName;
		private string _filePath;
    private int _index;

		public int Index { get => _index; set => Set(ref _index, value); }
    public string FileName { get => _fileName; set=>Set(ref _fileName,value); }
		public string FilePath { get => _filePath; set => Set(ref _filePath, value); }
	}
}
