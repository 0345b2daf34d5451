namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 学习功能类
    /// </summary>
    public class Function
    {
    }
}
