using System;

namespace NcEditor
{
	/// <summary>
	/// The text key of an NcEditorMsg member; NcEditorAdapter resolves a key to its member through it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class MSGAttribute : Attribute
	{
		public MSGAttribute(string key)
		{
			Key = key;
		}

		public string Key { get; }
	}

	/// <summary>
	/// The engine target (view or document) that an NcEditorMsg member is routed to.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class TargetIdAttribute : Attribute
	{
		public TargetIdAttribute(int id)
		{
			Id = id;
		}

		public int Id { get; }
	}
}
