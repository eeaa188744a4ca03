// Stand-in for the main program, which is another program and is not here.
// The updater only reads this exe's product version and replaces it, so it does nothing.
static class Program
{
    static void Main()
    {
    }
}
