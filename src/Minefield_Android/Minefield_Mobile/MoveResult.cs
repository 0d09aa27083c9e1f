/// <summary>
/// The outcome of a move on the Board
/// </summary>
internal enum MoveResult
{
    None,
    win,
    lose
}
