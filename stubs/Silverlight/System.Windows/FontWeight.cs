// Stand-in for Silverlight 5's System.Windows.FontWeight: a font weight by its OpenType number.
namespace System.Windows
{
    public struct FontWeight
    {
        internal FontWeight(int weight, string name) : this()
        {
            Weight = weight;
            Name = name;
        }

        internal int Weight { get; private set; }
        internal string Name { get; private set; }

        public static bool operator ==(FontWeight left, FontWeight right)
        {
            return left.Weight == right.Weight;
        }

        public static bool operator !=(FontWeight left, FontWeight right)
        {
            return left.Weight != right.Weight;
        }

        public override bool Equals(object obj)
        {
            return obj is FontWeight && ((FontWeight)obj).Weight == Weight;
        }

        public override int GetHashCode()
        {
            return Weight;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
