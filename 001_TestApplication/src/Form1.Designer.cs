namespace TestApplication
{
    partial class Form1
    {
    }
}
