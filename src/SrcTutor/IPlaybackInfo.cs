internal interface IPlaybackInfo {
   long Duration { get; }

   bool IsReady { get; }

   bool IsLive { get; }

   object Invoke(object target, object[] args);
}
