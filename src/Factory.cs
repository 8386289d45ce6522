/// <summary>
/// Empty internal class with no fields, methods or state.
/// </summary>
internal class Factory
{
}
