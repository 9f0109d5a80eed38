/*
 * Node layouts numbered 0 to 3, matching the trailing comments.
 */
namespace ZaltaLia
{
    public enum NodeType
    {
        SingleNode, // 0
        TwoNode,    // 1
        FourNode,   // 2
        BcmNode,    // 3
    }
}
