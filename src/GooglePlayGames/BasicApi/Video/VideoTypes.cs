/*
 * Declares a video capture client whose queries answer through status callbacks, plus a listener
 * for overlay state changes.
 */
using System;

namespace GooglePlayGames.BasicApi.Video
{
    public interface CaptureOverlayStateListener
    {
        void OnCaptureOverlayStateChanged(VideoCaptureOverlayState overlayState);
    }

    public interface IVideoClient
    {
        void GetCaptureCapabilities(Action<ResponseStatus, VideoCapabilities> callback);

        void ShowCaptureOverlay();

        void GetCaptureState(Action<ResponseStatus, VideoCaptureState> callback);

        void IsCaptureAvailable(VideoCaptureMode captureMode, Action<ResponseStatus, bool> callback);

        /// <summary>
        /// Returns its answer directly, unlike the callback-based queries.
        /// </summary>
        bool IsCaptureSupported();

        void RegisterCaptureOverlayStateChangedListener(CaptureOverlayStateListener listener);

        /// <summary>
        /// Takes no listener, so it cannot pick one out of several registered.
        /// </summary>
        void UnregisterCaptureOverlayStateChangedListener();
    }
}
