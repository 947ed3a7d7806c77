namespace Zalvolio
{
    using System;
    using UnityEngine;
    using System.Collections.Generic;

    public class AudioManager_DefaultImpl : AudioManager
    {
        private class AudioItem
        {
            public int type;

            public int subID = -1;

            private List<AudioClip> _audios = new List<AudioClip>();

            public AudioItem(int type, int subID = -1, string clipsPath = "", string[] clips = null)
            {
                this.type = type;
                this.subID = subID;

                if (clips == null)
                    return;

                foreach (var audioStr in clips)
                {
                    // The path is plain concatenation, so a separator must end clipsPath: "Sfx/" +
                    // "hit" loads "Sfx/hit".
                    AudioClip audio = Manager.Get<AssetsManager>().Load(clipsPath + audioStr, typeof(AudioClip)) as AudioClip;

                    // Clips that fail to load are skipped, so a group may hold fewer clips than
                    // names.
                    if (audio == null)
                        continue;
                    _audios.Add(audio);
                }
            }

            public AudioClip GetClip()
            {
                if (_audios.Count == 0)
                    return null;
                // The integer overload of Random.Range excludes the upper bound, so with 3 clips
                // the index is 0, 1 or 2.
                int i = UnityEngine.Random.Range(0, _audios.Count);
                return _audios[i];
            }
        }

        private AudioSource _audio;
        private List<AudioItem> _items = new List<AudioItem>();
        private Dictionary<int, int> _caches = new Dictionary<int, int>();


        public AudioManager_DefaultImpl()
        {

        }


        public override void PlaySound(string path, GameObject obj = null, int maxDisX = -1, int maxDisY = -1)
        {
            _audio.clip = Manager.Get<AssetsManager>().Load(path, typeof(AudioClip)) as AudioClip;
            // Every sound loops until stopped, replacing any clip already playing on the shared
            // source.
            _audio.loop = true;
            _audio.Play();
        }
    }
}
