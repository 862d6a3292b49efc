namespace SelroLia.Model.Model3D
{
    /// <summary> Direction of moving in a list. </summary>
    public enum MoveType
    {
        /// <summary>
        /// TransformationContainer.MoveAt sends true for Up and false for anything else.
        /// </summary>
        Up,
        Down
    }
}
