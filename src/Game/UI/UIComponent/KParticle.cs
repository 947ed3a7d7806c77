/*
 * Plays a particle effect by activating its object and, for one-shot playback, counting elapsed
 * frame time until the lifetime given by ParticleWrapper passes, then raising onComplete and
 * hiding the object. Stop cancels the coroutine and resets the playing flag and elapsed time.
 * Every Play that restarts goes through Stop first. Scale rescales the start size of all child
 * particle systems relative to the previous scale.
 */
using System.Collections;
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class KParticle : MonoBehaviour
    {
        private bool _isPlaying;
        private float _playTime;
        private ParticleWrapper _particleWrapper;
        private ParticleSystem[] _particles;
        private float _scale = 1f;

        //播放完成后回调
        private KComponentEvent<KParticle> _onComplete;

        public KComponentEvent<KParticle> onComplete
        {
            get { return KComponentEvent<KParticle>.GetEvent(ref _onComplete); }
        }

        protected void Awake()
        {
            _particleWrapper = GetComponent<ParticleWrapper>();
            _particles = GetComponentsInChildren<ParticleSystem>();
            Scale = 1f;
        }

        public Vector3 Position
        {
            get { return transform.localPosition; }
            set { transform.localPosition = value; }
        }

        public float Scale
        {
            get { return _scale; }
            set
            {
                if (_scale != value)
                {
                    for (int i = 0; i < _particles.Length; i++)
                    {
                        // Undoes the old scale and applies the new one: a start size of 2 at scale
                        // 1, set to 0.5, becomes 1; then setting 2 gives 1 / 0.5 * 2 = 4.
                        _particles[i].startSize = _particles[i].startSize / _scale * value;
                    }
                    _scale = value;
                }
            }
        }

        /// <summary>
        /// 开始播放粒子特效
        /// </summary>
        /// <param name="isLoop">Is loop.</param>
        /// <param name="reset">Determines if it needs to be replayed.</param>
        public void Play(bool isLoop = false, bool reset = true)
        {
            // With reset false and the effect already playing, the call does nothing and the
            // current playback continues.
            if (reset || !_isPlaying)
            {
                // Stopping first cancels any running progress coroutine and zeroes the elapsed
                // time before the object is reactivated.
                Stop();
                gameObject.SetActive(true);
                _isPlaying = true;
                // Looping playback never completes on its own; it runs until Stop is called.
                if (!isLoop)
                {
                    StartCoroutine(CheckProgress());
                }
            }
        }

        private IEnumerator CheckProgress()
        {
            while (_playTime < _particleWrapper.lifetime)
            {
                _playTime += Time.deltaTime;
                yield return null;
            }
            // Handlers run before Stop, so _isPlaying is still true while they execute.
            KComponentEvent<KParticle>.InvokeEvent(_onComplete, this);
            Stop();
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            StopAllCoroutines();
            gameObject.SetActive(false);
            _isPlaying = false;
            _playTime = 0;
        }

        private void OnDestroy()
        {
            Stop();
        }
    }
}
