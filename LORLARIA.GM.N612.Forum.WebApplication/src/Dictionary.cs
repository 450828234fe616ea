/*
 * Holds shared string constants, here the NumberOfTopics parameter name.
 */
namespace LORLARIA.GM.N612.Forum.WebApplication
{
    static class Dictionary
    {
        public static class Params
        {
            public const string NumberOfTopics = "NumberOfTopics";
        }
    }
}
