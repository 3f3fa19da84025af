/*
 * Lower x and y bounds plus decade counts, which the panel passes to its curve drawer.
 */
namespace FebGui.Graphs
{
    public class GraphDimensions
    {
        public float xLower { get; set; }
        public float yLower { get; set; }
        public int xDecades { get; set; }
        public int yDecades { get; set; }

        public GraphDimensions()
        {
        }
    }
}
