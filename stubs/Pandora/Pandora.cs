// Stand-in for the Pandora operations SDK (com.tencent.pandora.Pandora), which shows the operator's
// activity panels (the lobby's pop-up notices, the welfare centre's notice tab) and talks to the game
// through string dictionaries: the game hands it the player's data, its requests and the panels'
// parents; the SDK answers through the one game callback. No activity server exists here, so no panel
// ever opens: a request to open the pop-up notices ("module" "patface", "type" "open") is answered at
// once that they are over ("type" "patfaceOver"); other requests get no answer.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.tencent.pandora
{
    public class Pandora
    {
        private static Pandora instance;
        public static Pandora Instance
        {
            get { return instance ?? (instance = new Pandora()); }
        }

        private Action<Dictionary<string, string>> gameCallback;

        public void SetGameCallback(Action<Dictionary<string, string>> callback)
        {
            gameCallback = callback;
        }

        public void SetUserData(Dictionary<string, string> data)
        {
        }

        public void SetPanelParent(string module, GameObject parent)
        {
        }

        public void Do(Dictionary<string, string> command)
        {
            string module, type;
            command.TryGetValue("module", out module);
            command.TryGetValue("type", out type);
            if (module == "patface" && type == "open" && gameCallback != null)
            {
                Dictionary<string, string> answer = new Dictionary<string, string>();
                answer["module"] = "patface";
                answer["type"] = "patfaceOver";
                gameCallback(answer);
            }
        }

        public void CloseAllPanel()
        {
        }

        public void Logout()
        {
        }
    }
}
