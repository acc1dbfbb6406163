using UnityEngine;
using System.Security.Cryptography;

public enum AccountType{
    ANONYMOUS, //匿名账户
    REGISTERED, //用户名账户
    SINA_WEIBO, //新浪微博账户
    QQ, //QQ
    QQ_WEIBO, //腾讯微博账户
    ND91, //ND91
    /// <summary>
    /// TYPE1 starts at 11, so no member has the values 6 to 10.
    /// </summary>
    TYPE1 = 11,
    TYPE2,
    TYPE3,TYPE4,TYPE5,TYPE6,TYPE7,TYPE8,TYPE9,TYPE10
};

public enum Gender{
    UNKNOW, //未知
    MALE, //男
    FEMALE //女
};
