/*
 * XML data model for tube-making parameters: one tube shape plus a list of parts, each with head
 * and tail end settings, holes and labels. The serializer attributes fix the layout: a Tube root
 * holds a TubeParam element and a Parts element with one Part element per part. Each Part holds
 * Head and Tail elements and Holes and Labels wrappers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WiseCamTubeUI.Models.MakingTubeModels
{
	/// <summary>
	/// 建管参数
	/// </summary>
	[XmlRoot("Tube")]
	public class MakeTubeParams
	{
		[XmlElement("TubeParam")]
		public TubeShapeParam TubeShape { get; set; }

		[XmlArray("Parts")]
		[XmlArrayItem("Part")]
		public List<TubePartParam> Parts { get; set; }
	}

	/// <summary>
	/// Each scalar here is an XML attribute named after its property, so renaming a property
	/// changes the file format, and older files then leave that value at its default on load.
	/// </summary>
	public class TubeShapeParam
	{
		[XmlAttribute]
		public int Type { get; set; }

		[XmlAttribute]
		public double Length { get; set; }

		[XmlAttribute]
		public double Width { get; set; }

		[XmlAttribute]
		public double Height { get; set; }

		[XmlAttribute]
		public double R { get; set; }

		[XmlAttribute]
		public double Thickness { get; set; }

		[XmlAttribute]
		public double HeadMargin { get; set; }

		[XmlAttribute]
		public double PartMargin { get; set; }

		[XmlAttribute]
		public bool CoEdge { get; set; }

		[XmlAttribute]
		public string TubeCode { get; set; }
	}

	public class TubePartParam
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public double Length { get; set; }

		[XmlAttribute]
		public double PartLength { get; set; }

		[XmlAttribute]
		public int Count { get; set; }

		/// <summary>
		/// Head and Tail are child elements named after their properties.
		/// </summary>
		[XmlElement]
		public TubePartSideParam Head { get; set; }

		[XmlElement]
		public TubePartSideParam Tail { get; set; }

		/// <summary>
		/// Holes and Labels each get a wrapper element with one Hole or Label child per entry; a
		/// null list writes no wrapper.
		/// </summary>
		[XmlArray("Holes")]
		[XmlArrayItem("Hole")]
		public List<TubePartHoleParam> Holes { get; set; }

		[XmlArray("Labels")]
		[XmlArrayItem("Label")]
		public List<TubePartLabelParam> Labels { get; set; }
	}

	public class TubePartSideParam
	{
		[XmlAttribute]
		public int Type { get; set; }

		[XmlAttribute]
		public double AngleX { get; set; }

		[XmlAttribute]
		public double AngleZ { get; set; }

		[XmlAttribute]
		public double Width { get; set; }
	}

	public class TubePartHoleParam
	{
		[XmlAttribute]
		public int SplitMode { get; set; }

		[XmlAttribute]
		public int Type { get; set; }

		[XmlAttribute]
		public double Width { get; set; }

		[XmlAttribute]
		public double Height { get; set; }

		[XmlAttribute]
		public double R { get; set; }

		[XmlAttribute]
		public double AngleX { get; set; }

		[XmlAttribute]
		public double AngleY { get; set; }

		[XmlAttribute]
		public double AngleZ { get; set; }

		[XmlAttribute]
		public int Count { get; set; }

		[XmlAttribute]
		public int Style { get; set; }

		/// <summary>
		/// SkipHoles is kept as a plain string attribute; nothing here interprets its contents.
		/// </summary>
		[XmlAttribute]
		public string SkipHoles { get; set; }

		[XmlAttribute]
		public double Distance { get; set; }

		[XmlAttribute]
		public double HeadMargin { get; set; }
	}

	public class TubePartLabelParam
	{
		[XmlAttribute]
		public string Content { get; set; }

		[XmlAttribute]
		public double Width { get; set; }

		[XmlAttribute]
		public double Height { get; set; }

		[XmlAttribute]
		public int Direction { get; set; }

		[XmlAttribute]
		public double HeadMargin { get; set; }

		[XmlAttribute]
		public double AngleY { get; set; }
	}
}
