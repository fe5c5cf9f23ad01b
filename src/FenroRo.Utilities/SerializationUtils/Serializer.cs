namespace FenroRo.Utilities.SerializationUtils
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	public static class Serializer
	{
		/// <summary>
		/// Writes the object to the file as XML, replacing the file's content.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string fileName)
		{
			// Built for the runtime type, so a derived object writes its own members too.
			var serializer = new XmlSerializer(oSerializationObject.GetType());
			// FileMode.Create truncates an existing file first; a failure while writing leaves it
			// cut short.
			using (var stream = new FileStream(fileName, FileMode.Create))
			{
				serializer.Serialize(stream, oSerializationObject);
			}
		}

		/// <summary>
		/// Reads an object of the given class from the XML file.
		/// </summary>
		/// <param name="catchExceptions">Returns null instead of throwing when the file can't be read.</param>
		/// <param name="useCanDeserializeToCheck">Returns null when the file does not hold the given class.</param>
		public static object DeserializeXml(Type oSerializationClass, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
		{
			// The when filter catches only with catchExceptions true; otherwise missing files and
			// bad XML reach the caller.
			try
			{
				var serializer = new XmlSerializer(oSerializationClass);
				using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				using (var reader = XmlReader.Create(stream))
				{
					// CanDeserialize compares the root element with the class, and the same reader
					// then deserializes.
					if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
					{
						return null;
					}
					return serializer.Deserialize(reader);
				}
			}
			catch (Exception) when (catchExceptions)
			{
				return null;
			}
		}
	}
}
