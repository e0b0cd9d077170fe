using System;
using pumpkin.global.help;
using pumpkin.events;
using Classes.Managers;
using Classes.Voice;
using Classes;
using pumpkin.utils;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// 表达式优先级定义
    /// </summary>
    public enum ExpressionPriority
    {
        /// <summary>
        /// 注释
        /// </summary>
        Comment = 0,

        /// <summary>
        /// 命令
        /// </summary>
        Command = 1,

        /// <summary>
        /// 单块独立表达式语句
        /// </summary>
        Block = 2,

        /// <summary>
        /// Between Block and the operator levels; ScriptParser's comparer tries larger values
        /// first.
        /// </summary>
        Normal = 3,

        /// <summary>
        /// 运算符低优先级
        /// </summary>
        OperatorLow = 4,

        /// <summary>
        /// 运算符中优先级
        /// </summary>
        OperatorIntermediate = 5,

        /// <summary>
        /// 运算符高优先级
        /// </summary>
        OperatorHigh = 6,

        /// <summary>
        /// 原子低优先级
        /// </summary>
        AtomLow = 7,

        /// <summary>
        /// 原子高优先级
        /// </summary>
        AtomHigh = 8
    }

    /// <summary>
    /// 表达式解析器接口
    /// </summary>
    public interface IExpressionParser
    {
        /// <summary>
        /// 表达式优先级
        /// </summary>
        ExpressionPriority Priority
        {
            // ScriptParser sorts parsers by this value, in descending order.
            get;
        }

        /// <summary>
        /// 通过脚本词生成表达式，如果生成失败返回null
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Expression Parse(string code);

        /// <summary>
        /// 通过脚本词生成表达式，如果生成失败返回null
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        Expression Parse(string[] words);

        /// <summary>
        /// Checks syntax only and builds no Expression; the string[] overload takes text already
        /// split into words.
        /// </summary>
        bool CheckGrammar(string code);

        bool CheckGrammar(string[] words);
    }

    /// <summary>
    /// 运行时刻历口点
    /// </summary>
    public interface IRuntimePortal
    {
        /// <summary>
        /// 名称
        /// </summary>
        string Name
        {
            // Identifies the portal among the ScriptContext entries.
            get;
        }
    }

    /// <summary>
    /// 函数接口
    /// </summary>
    public interface IFunction
    {
        /// <summary>
        /// The name scripts use to call the function.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// 函数的返回类型
        /// </summary>
        Type ReturnType
        {
            // The declared type of Execute's result, which is returned as object.
            get;
        }

        /// <summary>
        /// 执行该函数
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        object Execute(params object[] paras);
    }

    /// <summary>
    /// 函数执行接口
    /// </summary>
    public interface IFunctionExecutor : IRuntimePortal
    {
        /// <summary>
        /// 判断是否包含该函数
        /// </summary>
        /// <param name="fnName"></param>
        /// <returns></returns>
        bool Contains(string fnName);

        /// <summary>
        /// 执行该函数
        /// </summary>
        /// <param name="fnName"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        object Execute(string fnName, params object[] paras);
    }

    /// <summary>
    /// 自定义变量获取接口
    /// </summary>
    public interface IExternalValueProvider : IRuntimePortal
    {
        /// <summary>
        /// 判断是否包含指定变量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool Contains(string name);

        /// <summary>
        /// 获取变量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        object GetAvailable(string name);

        /// <summary>
        /// 保存变量
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        void SetAvailable(string name, object value);
    }

    /// <summary>
    /// 脚本Token接口
    /// </summary>
    public interface IToken
    {
        /// <summary>
        /// Token的Code
        /// </summary>
        int Code
        {
            // Numeric code identifying the token.
            get;
        }

        /// <summary>
        /// 该Token是否临时对象
        /// </summary>
        bool IsTemporary
        {
            get;
        }

        /// <summary>
        /// 获取解析器
        /// </summary>
        /// <returns></returns>
        IExpressionParser GetParser();
    }

    
}
