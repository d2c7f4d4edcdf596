/// <summary>
/// A path mover of its own type, so that GameManger finds it apart from the other two; the
/// movement is in BezierMoverBase.
/// </summary>
public class BezierMover1 : BezierMoverBase
{
}
