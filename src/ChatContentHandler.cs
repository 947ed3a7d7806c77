/*
 * Stores each user's chat data under persistentDataPath/Chat/<myID>: a room index in r_rooms.xml,
 * and one text file per room that holds messages as pairs of lines. Room methods load the XML
 * through GetRoom, edit the element, and write the whole document back with SaveXml. GetRooms
 * reads every room, first upgrading files that lack a version. Message methods append to or read
 * the room's text file. LuaStringBuffer IDs are turned into ulong through Util before they reach
 * paths or attributes, and a failure while loading or parsing the XML deletes that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

/// <summary>
/// Mirrors one Room element. members holds the ids of its Mem children, and the IDs default to the
/// fixed64 form of 0.
/// </summary>
public class RoomInfo
{
	public string name = string.Empty;
	public LuaStringBuffer roomID = Util.Int64ToFixed64String (0);
	public bool post;
	public bool silent;
	public string lastMsgContent = string.Empty;
	public int newMsgCount;
	public long lastMsgTime;
	public LuaStringBuffer owner = Util.Int64ToFixed64String (0);
	public int roomType;
	public List<LuaStringBuffer> members = new List<LuaStringBuffer>();
}

public class ChatContentInfo
{
	public ulong msgID;
	public LuaStringBuffer id;
	public long time;
	public string content;
	public int msgType;
}


public class ChatContentHandler
{
    private static string version = "1";
	/// <summary>
	/// Returns the Room whose roomID parses equal to roomID, or appends a new default Room when
	/// none matches. xmlDoc is always set so callers can save it. Changes stay in memory until
	/// SaveXml runs. When loading or lookup fails, the file is deleted and the result is normally
	/// null.
	/// </summary>
	private static XmlNode GetRoom(out XmlDocument xmlDoc, LuaStringBuffer myID, LuaStringBuffer roomID)
	{
		xmlDoc = new XmlDocument ();
		xmlDoc.XmlResolver = null;
		ulong myId = Util.Fixed64StringToInt64(myID);
		string fileConfig = GetConfig (myId);
		XmlElement returnRoomEle = null;
	    try
	    {
	        if (File.Exists(fileConfig))
	        {
	            xmlDoc.Load(fileConfig);
	        }
	        else
	        {
	            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
	            xmlDoc.AppendChild(xmldecl);
	            XmlElement rootEle = xmlDoc.CreateElement("Rooms");
                rootEle.SetAttribute("version", version);
	            xmlDoc.AppendChild(rootEle);
	        }

	        XmlElement rootNode = xmlDoc.DocumentElement;
	        XmlNodeList nodes = rootNode.SelectNodes("Room");
	        foreach (XmlNode room in nodes)
	        {
	            XmlAttribute idAttr = room.Attributes["roomID"];
	            ulong idValue;
	            // Rooms with a missing or non-numeric roomID are skipped, not treated as errors.
	            if (idAttr != null && ulong.TryParse(idAttr.Value, out idValue) && idValue == Util.Fixed64StringToInt64(roomID))
	            {
	                returnRoomEle = (XmlElement) room;
	                break;
	            }
	        }

	        if (returnRoomEle == null)
	        {
	            returnRoomEle = xmlDoc.CreateElement("Room");
	            returnRoomEle.SetAttribute("name", string.Empty);
                returnRoomEle.SetAttribute("post", "false");
                returnRoomEle.SetAttribute("silent", "false");
                returnRoomEle.SetAttribute("lastMsgContent", string.Empty);
                returnRoomEle.SetAttribute("lastMsgTime", "0");
                returnRoomEle.SetAttribute("newMsgCount", "0");
                returnRoomEle.SetAttribute("owner", myId.ToString());
                returnRoomEle.SetAttribute("roomType", "0");
	            // The new element's roomID is Util.GetTime() divided by 1000, not the requested
	            // roomID. SetRoomInfo overwrites it with info.roomID before saving.
	            returnRoomEle.SetAttribute("roomID", (Util.GetTime() / 1000).ToString());
	            rootNode.AppendChild(returnRoomEle);
	        }
	    }
	    catch (Exception)
	    {
	        File.Delete(fileConfig);
	    }
		return returnRoomEle;
	}

	private static void SaveXml(XmlDocument xmlDoc, LuaStringBuffer myID)
	{
		try
		{
			// This is the same path GetConfig builds, and its directory exists because GetRoom or
			// GetRooms created it first. Save errors are only logged.
			xmlDoc.Save (string.Format ("{0}/Chat/{1}/r_rooms.xml", Application.persistentDataPath, Util.Fixed64StringToInt64 (myID)));
		}
		catch (Exception e)
		{
			Debug.LogException (e);
		}
	}

	/// <summary>
	/// Overwrites all attributes and replaces the Mem children with info.members. post and silent
	/// are written with bool.ToString ("True"/"False"), which Convert.ToBoolean in GetRooms reads
	/// back.
	/// </summary>
	public static void SetRoomInfo(LuaStringBuffer myID, LuaStringBuffer roomID, RoomInfo info)
	{
		XmlDocument xmlDoc = null;
		XmlElement room = GetRoom (out xmlDoc, myID, roomID) as XmlElement;
		if (room == null)
		{
			Debug.LogErrorFormat ("Can't write chat for {0}", Util.Fixed64StringToString(roomID));
			return;
		}
		room.SetAttribute ("name", info.name);
		room.SetAttribute ("post", info.post.ToString ());
		room.SetAttribute ("silent", info.silent.ToString ());
		room.SetAttribute ("newMsgCount", info.newMsgCount.ToString ());
		room.SetAttribute ("lastMsgTime", info.lastMsgTime.ToString ());
		room.SetAttribute ("lastMsgContent", info.lastMsgContent);
		room.SetAttribute ("roomID", Util.Fixed64StringToInt64(info.roomID).ToString ());
		room.SetAttribute ("owner", Util.Fixed64StringToInt64(info.owner).ToString ());
		room.SetAttribute ("roomType", info.roomType.ToString ());
		// Drops the old Mem children so members removed from info don't survive.
		while (room.FirstChild != null)
		{
			room.RemoveChild (room.FirstChild);
		}
		for (int i = 0; i < info.members.Count; ++i)
		{
			XmlElement mem = xmlDoc.CreateElement ("Mem");
			mem.SetAttribute ("id", Util.Fixed64StringToInt64(info.members [i]).ToString ());
			room.AppendChild (mem);
		}
		SaveXml (xmlDoc, myID);
	}

	/// <summary>
	/// When nothing matches, the element GetRoom just created is the one removed, so no room is
	/// added. A missing file is still saved, with an empty Rooms root.
	/// </summary>
	public static void RemoveRoom(LuaStringBuffer myID, LuaStringBuffer roomID)
	{
		XmlDocument xmlDoc = null;
		XmlNode room = GetRoom (out xmlDoc, myID, roomID);
		if (room != null)
		{
			xmlDoc.DocumentElement.RemoveChild (room);
			SaveXml (xmlDoc, myID);
		}
	}

	/// <summary>
	/// Removes only the room's message file; its entry in r_rooms.xml stays. ClearContent does the
	/// same.
	/// </summary>
	public static void DeleteHistroy(LuaStringBuffer myID, LuaStringBuffer roomID)
	{
		string file = GetFile (Util.Fixed64StringToInt64 (myID), Util.Fixed64StringToInt64 (roomID));
		if (File.Exists (file))
		{
			File.Delete (file);
		}
	}

	public static void SaveRoom(LuaStringBuffer myID, RoomInfo info)
	{
		SetRoomInfo (myID, info.roomID, info);
	}

	public static void RenameRoom(LuaStringBuffer myID, LuaStringBuffer roomID, string newName)
	{
		XmlDocument xmlDoc = null;
		XmlNode room = GetRoom (out xmlDoc, myID, roomID);
		if (room != null)
		{
			room.Attributes ["name"].Value = newName;
			SaveXml (xmlDoc, myID);
		}
	}

	public static void ClearContent(LuaStringBuffer myID, LuaStringBuffer roomID)
	{
		string file = GetFile (Util.Fixed64StringToInt64 (myID), Util.Fixed64StringToInt64 (roomID));
		if (File.Exists (file))
		{
			File.Delete (file);
		}
	}

	/// <summary>
	/// Appends a header line "textID uid time msgType" and then the text. Line breaks in the text
	/// become spaces and the ends are trimmed, so the text is one line, which LoadContent's
	/// two-line reading relies on. Example: textID 5, uid 42, time 1000, type 2 and text "
	/// hi\nthere " give "5 42 1000 2" and then "hi there".
	/// </summary>
	public static void SaveContent(LuaStringBuffer myID, LuaStringBuffer roomID, LuaStringBuffer uid, string text, long time, uint textID, int msgType)
	{
		text = text.Trim ().Replace ("\r\n", " ").Replace ('\r', ' ').Replace ('\n', ' ');
		string file = GetFile (Util.Fixed64StringToInt64 (myID), Util.Fixed64StringToInt64 (roomID));
		using (StreamWriter sw = new StreamWriter(file, true))
		{
            sw.WriteLine(string.Format("{0} {1} {2} {3}", textID, Util.Fixed64StringToInt64(uid), time , msgType));
            sw.WriteLine(text);
		}
	}

	/// <summary>
	/// Builds Chat/&lt;myID&gt;/&lt;roomID&gt;.txt under persistentDataPath. Directory creation
	/// errors are swallowed, so a failure shows up later, when the file is opened.
	/// </summary>
	private static string GetFile(ulong myID, ulong roomID)
	{
		string dirPath = string.Format("{0}/Chat/{1}", Application.persistentDataPath, myID);
	    try
	    {
	        if (!Directory.Exists(dirPath))
	        {
	            Directory.CreateDirectory(dirPath);
	        }
	    }
	    catch
	    {
	        
	    }
        string file = string.Format("{0}/{1}.txt", dirPath, roomID);
		return file;
	}

	private static string GetConfig(ulong myID)
	{
		string dirPath = string.Format("{0}/Chat/{1}", Application.persistentDataPath, myID);
		if (!Directory.Exists (dirPath))
		{
			Directory.CreateDirectory (dirPath);
		}
		string file = string.Format ("{0}/r_rooms.xml", dirPath);
		return file;
	}

    /// <summary>
    /// Upgrades an unversioned document and saves it. It stamps version 1, sets every room's owner
    /// to the current user, resets newMsgCount and lastMsgContent, removes readFlag and appends the
    /// user as a Mem.
    /// </summary>
    private static void VersionCompatible1(XmlDocument xmlDoc,LuaStringBuffer myID)
	{
		XmlElement rootEle = xmlDoc.DocumentElement;
		rootEle.SetAttribute ("version", "1");

		ulong myId = Util.Fixed64StringToInt64 (myID);
		XmlNodeList nodes = rootEle.SelectNodes ("Room");
		foreach (XmlNode room in nodes)
		{
			XmlElement roomEle = (XmlElement)room;
			roomEle.SetAttribute ("owner", myId.ToString ());
            // The count is taken before the user's Mem is appended: exactly one existing child
            // gives roomType 0, and zero or several give 1.
            int rttoom = room.ChildNodes.Count == 1 ? 0 : 1;
			roomEle.SetAttribute ("roomType", rttoom.ToString());
			roomEle.SetAttribute ("newMsgCount", "0");
			roomEle.SetAttribute ("lastMsgContent", string.Empty);
			roomEle.RemoveAttribute ("readFlag");
			XmlElement memEle = xmlDoc.CreateElement ("Mem");
			memEle.SetAttribute ("id", myId.ToString ());
			room.AppendChild (memEle);
		}
		SaveXml (xmlDoc, myID);
	}

    //升级老版本数据
    private static void CheckVersion(XmlDocument xmlDoc, LuaStringBuffer myID)
    {
        XmlElement rootEle = xmlDoc.DocumentElement;
        string verXml = rootEle.GetAttribute("version");
        if (string.IsNullOrEmpty(verXml))
        {
            VersionCompatible1(xmlDoc, myID);
        }
    }

	/// <summary>
	/// Returns an empty list if the file is missing. name, post, silent, owner and roomType must
	/// exist; other attributes keep their RoomInfo defaults. A parse error deletes the file and
	/// returns the rooms read before it.
	/// </summary>
	public static List<RoomInfo> GetRooms(LuaStringBuffer myID)
	{
		List<RoomInfo> rooms = new List<RoomInfo> ();
		XmlDocument xmlDoc = new XmlDocument ();
		xmlDoc.XmlResolver = null;
		string file = GetConfig (Util.Fixed64StringToInt64(myID));
		if (!File.Exists (file))
		{
			return rooms;
		}
	    try
	    {
            xmlDoc.Load(file);
            CheckVersion(xmlDoc, myID);

            XmlElement rootNode = xmlDoc.DocumentElement;
            XmlNodeList nodes = rootNode.SelectNodes("Room");
            foreach (XmlNode room in nodes)
            {
                RoomInfo roomInfo = new RoomInfo();
                roomInfo.name = room.Attributes["name"].Value;
                roomInfo.post = Convert.ToBoolean(room.Attributes["post"].Value);
                roomInfo.silent = Convert.ToBoolean(room.Attributes["silent"].Value);
                roomInfo.owner = Util.Int64ToFixed64String(Convert.ToUInt64(room.Attributes["owner"].Value));
                roomInfo.roomType = Convert.ToInt32(room.Attributes["roomType"].Value);

                XmlAttribute lastMsgNode = room.Attributes["lastMsgContent"];
                if (lastMsgNode != null)
                {
                    roomInfo.lastMsgContent = lastMsgNode.Value;
                }
                XmlAttribute newMsgCountNode = room.Attributes["newMsgCount"];
                if (newMsgCountNode != null)
                {
                    roomInfo.newMsgCount = Convert.ToInt32(newMsgCountNode.Value);
                }

                XmlAttribute lastMsgTime = room.Attributes["lastMsgTime"];
                if (lastMsgTime != null)
                {
                    roomInfo.lastMsgTime = Convert.ToInt64(lastMsgTime.Value);
                }

                XmlAttribute roomIDNode = room.Attributes["roomID"];
                if (roomIDNode != null)
                {
                    roomInfo.roomID = Util.Int64ToFixed64String(Convert.ToUInt64(roomIDNode.Value));
                }

                foreach (XmlNode mem in room.ChildNodes)
                {
                    roomInfo.members.Add(Util.Int64ToFixed64String(Convert.ToUInt64(mem.Attributes["id"].Value)));
                }

                rooms.Add(roomInfo);
            }
	    }
	    catch (Exception)
	    {
	        File.Delete(file);
	    }
		return rooms;
	}

	/// <summary>
	/// Reads SaveContent's line pairs. The header gives msgID, sender id, time and, when present,
	/// msgType (otherwise 0). The next line is the content, or null if the file ends after a
	/// header. Parse errors are not caught.
	/// </summary>
	public static List<ChatContentInfo> LoadContent(LuaStringBuffer myID, LuaStringBuffer roomID)
	{
		List<ChatContentInfo> data = new List<ChatContentInfo>();
		string file = GetFile (Util.Fixed64StringToInt64 (myID), Util.Fixed64StringToInt64 (roomID));
		if (!File.Exists (file))
		{
			return data;
		}

		using (StreamReader sr = new StreamReader (file))
		{
			while (!sr.EndOfStream)
			{
				ChatContentInfo item = new ChatContentInfo ();
				string line = sr.ReadLine ();
				string[] p = line.Split (' ');
				item.msgID = Convert.ToUInt64 (p [0]);
				item.id = Util.Int64ToFixed64String (Convert.ToUInt64 (p [1]));
				item.time = Convert.ToInt64 (p [2]);
                item.content = sr.ReadLine();
                if (p.Length > 3)
                {
                    item.msgType = Convert.ToInt32(p[3]);
                }
				data.Add (item);
			}
		}

		return data;
	}

}
