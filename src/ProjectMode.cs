/*
 * Names two project modes, FCA as zero and Calveria as one.
 */
namespace Integration
{
    public enum ProjectMode
    {
        FCA,
        Calveria
    }
}
