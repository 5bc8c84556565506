// Stand-in for the news backend: placeholder until written.
namespace Backend
{
    public static class Program
    {
        public static void Main(string[] args) { }
    }
}
