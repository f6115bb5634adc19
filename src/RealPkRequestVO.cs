/*
 * Serializable response shapes for PK messages. Three envelopes share code, message, a data
 * payload and an active field that starts as an empty string. Their payloads differ: room and
 * question details, a player list, and per-player scores. Almost every payload field is a string,
 * including the numeric-looking ones.
 */
using System;
using System.Collections.Generic;

	[Serializable]
	public class RealPkRequestData{
        public int code;
        public string message;
        public RealRoomInfo data;
        /// <summary>
        /// Starts empty rather than null, so a deserializer that skips a missing key leaves an
        /// empty string here.
        /// </summary>
        public string active = "";
    }

	[Serializable]
	public class RealRoomInfo{
        public string token;
        public string number;
        public string subjectId;
        public string id;
        public string userId;
        public string nickName;
        public string gradeId;
        /// <summary>
        /// The count, duration, score and flag fields are strings, so callers must parse them
        /// before doing arithmetic.
        /// </summary>
        public string questionCount;
        public string duration;
        public string sex;
        public string title;
        public string option_a;
        public string option_b;
        public string option_c;
        public string option_d;
        public string mathUrl;
        public string imgUrl;
        public string answer;
        public string flag;
        public string score;
        public string consume;
	}

    [Serializable]
    public class RealPkAllPlayerData
    {
        public int code;
        public string message;
        public List<PlayerData> data;
        public string active = "";
    }

    [Serializable]
    public class PlayerData{
        public string id;
        public string nickName;
        public string sex;
    }

    [Serializable]
    public class RealPkEndPlayerFraction
    {
        public int code;
        public string message;
        /// <summary>
        /// Each entry pairs a userId with a score string and a nickname.
        /// </summary>
        public List<PlayerFraction> data;
        public string active = "";
    }

    [Serializable]
    public class PlayerFraction{
        public string userId;
        public string score;
        public string nickName;
        public string coinUrl;
    }
