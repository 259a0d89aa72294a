/*
 * XML persistence helpers built on XmlSerializer. They cover plain round trips through files,
 * streams and strings, raw-Deflate compressed file round trips, and a deep clone of view models by
 * serializing and deserializing. Extension methods copy MakingTube view-model parameters into the
 * XML model classes. The file overloads open or create the file and pass the stream on, and each
 * call builds a new XmlSerializer for T.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.IO.Compression;
using WiseCamTubeUI.ViewModels;
using WiseCamTubeUI.ViewModels.MakingTubeModels;

namespace WiseCamTubeUI.Helpers
{
	public static class XmlHelper
	{
		#region Normal Deserialize/Serialize

		public static T DeserializeFile<T>(string filePath)
			where T : class
		{
			using (var file = File.OpenRead(filePath))
			{
				return DeserializeStream<T>(file);
			}
		}

		public static T DeserializeStream<T>(Stream stream)
			where T : class
		{
			var serializer = new XmlSerializer(typeof(T));
			return serializer.Deserialize(stream) as T;
		}

		public static T DeserializeString<T>(String xml)
			where T : class
		{
			using (var reader = new StringReader(xml))
			{
				var serializer = new XmlSerializer(typeof(T));
				return serializer.Deserialize(reader) as T;
			}
		}

		public static void SerializeToFile<T>(T obj, string filePath)
		{
			// File.Create truncates an existing file before the XML is written.
			using (var file = File.Create(filePath))
			{
				SerializeToStream<T>(obj, file);
			}
		}

		public static void SerializeToStream<T>(T obj, Stream stream)
		{
			var serializer = new XmlSerializer(typeof(T));
			serializer.Serialize(stream, obj);
		}

		public static string Serialize<T>(T obj)
		{
			// Serializes into memory, then decodes the bytes as UTF-8 text.
			using (var stream = new MemoryStream())
			{
				SerializeToStream<T>(obj, stream);
				stream.Position = 0;
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}
		#endregion

		#region Compress/Decompress

		public static T DecompressDeserialize<T>(string filePath)
			where T : class
		{
			using (var file = File.OpenRead(filePath))
			{
				// The data is raw Deflate with no header, so this reads what SerializeCompress
				// writes.
				using (DeflateStream stream = new DeflateStream(file, CompressionMode.Decompress))
				{
					var serializer = new XmlSerializer(typeof(T));
					return serializer.Deserialize(stream) as T;
				}
			}
		}

		public static void SerializeCompress<T>(T obj, string filePath)
		{
			using (var file = File.Create(filePath))
			{
				// The inner using disposes the DeflateStream before the file, so the last
				// compressed block is written before the file closes.
				using (DeflateStream stream = new DeflateStream(file, CompressionMode.Compress))
				{
					var serializer = new XmlSerializer(typeof(T));
					serializer.Serialize(stream, obj);
				}
			}
		}
		#endregion

		#region Clone

		/// <summary>
		/// Deep copy through an XML round trip: only members XmlSerializer handles, meaning public
		/// read-write properties and fields, reach the copy, and T needs a public parameterless
		/// constructor.
		/// </summary>
		public static T Clone<T>(T obj) where T : BaseViewModel
		{
			return DeserializeString<T>(Serialize(obj));
		}

		/// <summary>
		/// Copies all ten shape values into the XML model; Parts starts as an empty list, so parts
		/// must be added separately, for example with ClonePart.
		/// </summary>
		public static Models.MakingTubeModels.MakeTubeParams CloneShape(this MakeTubeParams param)
		{
			var model = new Models.MakingTubeModels.MakeTubeParams();
			model.TubeShape = new Models.MakingTubeModels.TubeShapeParam();
			model.Parts = new List<Models.MakingTubeModels.TubePartParam>();

			model.TubeShape.Type = param.TubeShape.Type;
			model.TubeShape.Width = param.TubeShape.Width;
			model.TubeShape.HeadMargin = param.TubeShape.HeadMargin;
			model.TubeShape.PartMargin = param.TubeShape.PartMargin;
			model.TubeShape.TubeCode = param.TubeShape.TubeCode;
			model.TubeShape.CoEdge = param.TubeShape.CoEdge;
			model.TubeShape.Height = param.TubeShape.Height;
			model.TubeShape.Thickness = param.TubeShape.Thickness;
			model.TubeShape.Length = param.TubeShape.Length;
			model.TubeShape.R = param.TubeShape.R;

			return model;
		}

		/// <summary>
		/// Head and Tail must be non-null, since CloneSide reads their members; Holes and Labels
		/// start empty rather than copied, and holes can be converted one at a time with CloneHole.
		/// </summary>
		public static Models.MakingTubeModels.TubePartParam ClonePart(this TubePartParam param)
		{
			return new Models.MakingTubeModels.TubePartParam()
			{
				Head = param.Head.CloneSide(),
				Tail = param.Tail.CloneSide(),
				Count = param.Count,
				Length = param.Length,
				Name = param.Name,
				PartLength = param.PartLength,
				Holes = new List<Models.MakingTubeModels.TubePartHoleParam>(),
				Labels = new List<Models.MakingTubeModels.TubePartLabelParam>()
			};
		}

		public static Models.MakingTubeModels.TubePartSideParam CloneSide(this TubePartSideParam param)
		{
			return new Models.MakingTubeModels.TubePartSideParam()
			{
				AngleX = param.AngleX,
				AngleZ = param.AngleZ,
				Type = param.Type,
				Width = param.Width
			};
		}

		public static Models.MakingTubeModels.TubePartHoleParam CloneHole(this TubePartHoleParam param)
		{
			return new Models.MakingTubeModels.TubePartHoleParam()
			{
				AngleX = param.AngleX,
				AngleY = param.AngleY,
				AngleZ = param.AngleZ,
				Count = param.Count,
				Height = param.Height,
				Distance = param.Distance,
				HeadMargin = param.HeadMargin,
				R = param.R,
				SkipHoles = param.SkipHoles,
				SplitMode = param.SplitMode,
				Style = param.Style,
				Type = param.Type,
				Width = param.Width
			};
		}
		#endregion
	}
}
