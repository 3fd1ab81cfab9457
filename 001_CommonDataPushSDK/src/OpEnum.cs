namespace CommonData.PushSDK

{
    /// <summary>
    /// Each value is an operation code sent by the terminal in an operation log, so the numbers
    /// must stay fixed. Renumbering or reordering members would map stored and incoming codes to
    /// the wrong event.
    /// </summary>
    public enum OpEnum

    {

       /// <summary>
        ///开机
        /// </summary>
        PowerOnDevice =0,

       
        /// <summary>
        ///关机,SN
	    /// </summary>
        PowerOffDevice =1,


	    /// <summary>
        ///验证失败,时间,SN
	    /// </summary>
        FailVerification =2 ,

	    /// <summary>
        ///生成告警,时间,SN
	    /// </summary>
        GenerateAnAlarm=3 ,

       
	    /// <summary>
        ///进入菜单,SN
	    /// </summary>
        EnterMenu =4,

	    /// <summary>
        ///修改配置,SN
	    /// </summary>
        ModifyConfiguration =5 ,

	    /// <summary>
        ///登录录入指纹,管理员ID
	    /// </summary>
        EnrollFingerprint =6 ,

	    /// <summary>
        ///登录录入密码,管理员ID
	    /// </summary>
        EnrollPassword =7 ,

	    /// <summary>
        ///登录录入HID卡,管理员ID
	    /// </summary>
        EnrollHIDCard =8 ,



	    /// <summary>
        ///删除任意一个用户,管理员ID
	    /// </summary>
        DeleteOneUser =9 ,


	    /// <summary>
        ///删除指纹,管理员ID
	    /// </summary>
        DeleteFingerprint =10 ,


	    /// <summary>
        ///删除密码,管理员ID
	    /// </summary>
        DeletePassword =11 ,


	    /// <summary>
        ///删除非接触式卡(删除所有用户的HID卡),管理员ID
	    /// </summary>
        DeleteRFCard =12 ,


	    /// <summary>
        ///清除门禁记录,管理员ID
	    /// </summary>
        PurgeData =13 ,



	    /// <summary>
        ///创建M1卡,管理员ID
	    /// </summary>
        CreateMFCard =14 ,


	    /// <summary>
        ///登录录入M1卡(但未注册该M1卡),管理员ID
	    /// </summary>
        EnrollMFCard =15 ,


	    /// <summary>
        ///注册M1卡,管理员ID
	    /// </summary>
        RegisterMFCard =16 ,


	    /// <summary>
        ///删除M1卡,管理员ID
	    /// </summary>
        DeleteMFCard =17 ,


	    /// <summary>
        ///清除M1卡上信息,管理员ID
	    /// </summary>
        CleanMFCard =18 ,


	    /// <summary>
        ///将设备数据复制到卡上,管理员ID
	    /// </summary>
        CopyDataToCard =19 ,


	    /// <summary>
        ///将卡上的数据复制到设备上,管理员ID
	    /// </summary>
        CopyCDToDevice =20 ,

	    /// <summary>
        ///时间设置,管理员ID
	    /// </summary>
        SetNewTime=21 ,

	    /// <summary>
        ///恢复出厂设置
	    /// </summary>
        FactorySetting =22 ,


	    /// <summary>
        ///删除考勤记录,管理员ID
	    /// </summary>
        DeleteAttRecords = 23,


	    /// <summary>
        ///清除超级管理员,管理员ID
	    /// </summary>
        CleanAdminPrivilege =24 ,


	    /// <summary>
        ///修改组设置,管理员ID
	    /// </summary>
        ModifyGroupSettings =25 ,


	    /// <summary>
        ///修改用户权限设置,管理员ID
	    /// </summary>
        ModifyUserACSettings =26 ,


	    /// <summary>
        ///修改门禁时间设置,管理员ID
	    /// </summary>
        ModifyTimeZone =27 ,

	    /// <summary>
        ///修改开锁组合,管理员ID
	    /// </summary>
        ModifyUnlockSettings =28 ,


	    /// <summary>
        ///远程开门,管理员ID
	    /// </summary>
        OpenDoorLock =29,

	    /// <summary>
        ///登录录入相应信息
	    /// </summary>
        EnrollOneUser =30 ,

        /// <summary>
        ///修改指纹模板
        /// </summary>
        ModifyFPTemplate = 31,

        /// <summary>
        ///胁迫报警
        /// </summary>
        DuressAlarm,

        /// <summary>
        /// Explicit 33 matches the value DuressAlarm would take anyway, since DuressAlarm has no
        /// initializer and follows 31. Giving DuressAlarm a number would change this sequence.
        /// </summary>
        Bullshit = 33,

    }

}
