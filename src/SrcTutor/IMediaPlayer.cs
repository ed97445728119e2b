internal interface IMediaPlayer {
   void Play(string sdir);
   void Start();
   void Stop();
}
