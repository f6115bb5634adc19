/*
 * Adds an integer Hp to MonsterBase; protobuf-net writes it inside the sub-message that the base's
 * include tag 20 opens.
 */
using System;
using System.Xml.Serialization;

using ProtoBuf;
using UnityEngine;

[Serializable]
[ProtoContract]
public class KingBase : MonsterBase
{
    [ProtoMember (1)]
	[XmlAttribute ("Hp")]
	public int Hp { get; set; }
}
