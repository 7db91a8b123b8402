/// <summary>
/// Camera modes; Run's gameEnd line sets PlayerCamera.currentCamState to gameEnd.
/// </summary>
public enum CameraStates {
    intro,
    gameplay,
    gameEnd
}
