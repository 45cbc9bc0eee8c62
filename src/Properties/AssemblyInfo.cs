using System.Reflection;

[assembly: AssemblyTitle("天天抽奖软件")]
[assembly: AssemblyProduct("天天抽奖软件")]
[assembly: AssemblyVersion("6.2.0.0")]
