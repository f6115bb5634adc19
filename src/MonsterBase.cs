/*
 * Monster record that both protobuf-net and XmlSerializer can serialize. protobuf-net uses tags 1
 * through 6, and XmlSerializer writes each property as an XML attribute of the same name.
 */
using System;
using System.Xml.Serialization;

using ProtoBuf;
using UnityEngine;

[Serializable]
[ProtoContract]
[ProtoInclude (20, typeof (KingBase))]
public class MonsterBase
{
	[ProtoMember (1)]
	[XmlAttribute ("Id")]
	public int Id { get; set; }

	[ProtoMember (2)]
	[XmlAttribute ("Name")]
	public string Name { get; set; }

	[ProtoMember (3)]
	[XmlAttribute ("OutLook")]
	public string OutLook { get; set; }

	[ProtoMember (4)]
	[XmlAttribute ("Level")]
	public int Level { get; set; }

	[ProtoMember (5)]
	[XmlAttribute ("Rare")]
	public int Rare { get; set; }

	[ProtoMember (6)]
	[XmlAttribute ("Height")]
	public float Height { get; set; }

	
}
