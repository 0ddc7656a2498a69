#pragma warning disable CS1591, CS0612
/// <summary>指令. 用于区分传包的含义（按照js的规则只定义开发需要使用的）
/// <para>映射proto文件[MessageBase.proto][GameLogic]的枚举:MsgOperator</para>
/// </summary>
public enum SGPacketOpcode
{
    /**c2s登录*/
    C2S_Login = 257,
    /**s2c登录*/
    S2C_Login = 257,
}
#pragma warning restore CS1591, CS0612
