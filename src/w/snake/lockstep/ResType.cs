namespace w.snake.lockstep
{
    /// <summary>
    /// Resource-map kinds (ResourceMapConfig type) the lockstep views look up. The kinds follow the
    /// attribute numbering (adorn 9, slice 10, items pack 15, battle item 16, couple club 17); the
    /// dead-body food skins take the next one.
    /// </summary>
    public struct ResType
    {
        public const int DeadBody = 18;
    }
}
