namespace LearnEnglish
{
    public sealed partial class GlobalStaticResources 
    {
    }
}
