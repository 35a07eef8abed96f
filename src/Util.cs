/*
 * Converts monetary amounts into uppercase Chinese numeral text, and formats fund and weight
 * strings for display. The double overload of GetCapitalization does all of the conversion work,
 * and the string overload only parses its input and delegates to it. FormatFund and FormatWeight
 * parse a string, reformat it with the .NET N numeric format, and fall back to the input or an
 * empty string when parsing fails. No method keeps state between calls.
 */
using System;

public class Util
{

	// 将数字转换为汉字字符串
	public static string GetCapitalization(double Money)
    {
        // These characters are gathered into lookup arrays below, and in bigNum the index equals
        // the digit value.
        string bigLetter1 = "零";              //大写数字的单位
        string bigLetter2 = "壹";              
        string bigLetter3 = "贰";             
        string bigLetter4 = "叁";              
        string bigLetter5 = "肆";             
        string bigLetter6 = "伍";              
        string bigLetter7 = "陆";             
        string bigLetter8 = "柒";              
        string bigLetter9 = "捌";               
        string bigLetter10 = "玖";              
        string bigLetter11 = "拾";             
        string bigLetter12 = "佰";             
        string bigLetter13 = "仟";              
        string bigLetter14 = "万";             
        string bigLetter15 = "亿";              
        string bigLetter16 = "";               
        string bigLetter17 = "元";              
        string bigLetter18 = "角";           
        string bigLetter19 = "分";               
        string bigLetter20 = "整";
        string bigLetter21 = "负";

        string IntPart, DotPart, strMoney;
        long ZeroCount, n, a_Length;
        string ZhengShuStr;
        long nTemp, nMod;
        // The "0.00" format rounds to exactly two fraction digits, so DotPart always holds the
        // jiao and fen digits, and IntPart keeps a leading minus sign for negative amounts.
        strMoney = Money.ToString("0.00"); //要转换为汉字的字符串
 
        string[] StrArray;
        StrArray = strMoney.Split('.');

        IntPart = StrArray[0];                                              //整数部分
        DotPart = StrArray[1];                                              //小数部分

        string[] bigNum = { bigLetter1, bigLetter2, bigLetter3, bigLetter4, bigLetter5, bigLetter6, bigLetter7, bigLetter8, bigLetter9, bigLetter10 };                     //大写数字
        string[] bigNumUnit1 = { "", bigLetter11, bigLetter12, bigLetter13 };                                     //整数单位
        // bigNumUnit1 gives the unit inside a four-digit group, and this array gives the unit of
        // the group itself.
        string[] bigNumUnit2 = { "", bigLetter14, bigLetter15 };                                                  //整数每四个小单位
        string[] DotUnit = { bigLetter18, bigLetter19 };                                                            //小数单位


        ZhengShuStr = "";                                        //接收转换后的字符串
        if (long.Parse(IntPart) > 0) //如果整数部分不为零
        {
            ZeroCount = 0;
            for (n = 0; n < IntPart.Length; n++)
            {
                // a_Length is the digit's position counted from the right. Dividing it by 4 picks
                // the group, and the remainder picks the unit inside that group. For example, the
                // 1 in 10005 has a_Length 4, which gives 万 and no inner unit.
                a_Length = IntPart.Length - n - 1;
                string num = IntPart.Substring((int)n, 1);                    //截取一位数字
                nTemp = a_Length / 4;                                                 //取商
                nMod = a_Length % 4;                                                  //取余数
                // Zeros are only counted here. A single 零 is written before the next nonzero
                // digit, so 10005 yields 壹万零伍.
                if (num == "0")
                {    //零
                    ZeroCount += 1;
                }
                else
                {                            //对应整数名
                    if (ZeroCount > 0)
                    {
                        ZhengShuStr = ZhengShuStr + bigNum[0];
                    }
                    ZeroCount = 0;
                    ZhengShuStr = ZhengShuStr + bigNum[int.Parse(num)] + bigNumUnit1[nMod];
                }
                // The group unit is added at each group's last digit unless all four digits of
                // that group were zero. ZeroCount reaching 4 detects an all-zero group, so
                // 100000000 gives 壹亿 without a stray 万.
                if (nMod == 0 && ZeroCount < 4)
                {     //添加整数名
                    ZhengShuStr = ZhengShuStr + bigNumUnit2[nTemp];
                }
            }
            ZhengShuStr = ZhengShuStr + bigLetter17; //添加整数 "元"
        }
        else
        {
            if (long.Parse(IntPart) < 0)
            {
                ZeroCount = 0;
                ZhengShuStr = ZhengShuStr + bigLetter21;
                // The minus sign is dropped so that the same digit walk as the positive branch
                // runs on the magnitude, with 负 already written in front.
                IntPart = IntPart.Substring(1);
                for (int i = 0; i < IntPart.Length; i++)
                {
                    a_Length = IntPart.Length - i - 1;
                    string num = IntPart.Substring(i, 1);                    //截取一位数字
                    nTemp = a_Length / 4;                                                 //取商
                    nMod = a_Length % 4;                                                  //取余数
                    if (num == "0")
                    {    //零
                        ZeroCount += 1;
                    }
                    else
                    {                            //对应整数名
                        if (ZeroCount > 0)
                        {
                            ZhengShuStr = ZhengShuStr + bigNum[0];
                        }
                        ZeroCount = 0;
                        ZhengShuStr = ZhengShuStr + bigNum[int.Parse(num)] + bigNumUnit1[nMod];
                    }
                    if (nMod == 0 && ZeroCount < 4)
                    {     //添加整数名
                        ZhengShuStr = ZhengShuStr + bigNumUnit2[nTemp];
                    }
                }
                ZhengShuStr = ZhengShuStr + bigLetter17;			//添元
            }
            else if (IntPart == "-0" && int.Parse(DotPart) > 0)  //不足一元的负数
                ZhengShuStr = ZhengShuStr + bigLetter21;
        }
        if (DotPart != "")
        {                                                //如果小数部分不为空
            for (n = 0; n < DotPart.Length; n++)
            {
                string num = DotPart.Substring((int)n, 1);
                // Zero fraction digits are skipped without writing 零, so 0.05 gives 伍分 and 1.50
                // gives 壹元伍角.
                if (num != "0")
                {                      //对应小数名
                    ZhengShuStr = ZhengShuStr + bigNum[int.Parse(num)] + DotUnit[n];
                }
            }
        }
        // An empty result at this point means the amount was zero, which is written as 零元.
        if (ZhengShuStr == "")
        {                                             //如果值为空
            ZhengShuStr = bigLetter1 + bigLetter17;			//添零元
        }
        // 整 marks an amount with no jiao or fen.
        if (int.Parse(DotPart) == 0)					//整数
        {
            ZhengShuStr = ZhengShuStr + bigLetter20; 		//加整
        }
        ZhengShuStr = bigLetter16 + ZhengShuStr;                       //添加大写字符的前缀

        return ZhengShuStr;
    }
    //将数字字符串转换为汉字字符串
    public static string GetCapitalization(String sMoney)
    {
        // Blank or whitespace-only input returns an empty string instead of reaching double.Parse.
        if (sMoney.Trim().Length > 0)
        {
            return Util.GetCapitalization(double.Parse(sMoney));
        }
        else
        {
            return "";
        }
    }

	/// <summary>
	/// 格式化金额，每三位加一个“，”
	/// </summary>
	/// <param name="v_sFundValue"></param>
	/// <returns>格式化的金额字符串</returns>
	public static string FormatFund(string v_sFundValue) {
		if (v_sFundValue != null && v_sFundValue.Trim().Length > 0) {
			try {
				// The N format inserts group separators and uses the culture's default number of
				// decimal digits. Input that is null, blank or fails to convert is returned
				// unchanged.
				v_sFundValue = String.Format("{0:N}", Convert.ToDouble(v_sFundValue));
			} catch {
				return v_sFundValue;
			}
		}
		return v_sFundValue;
	}

	public static string Null(string v_sValue)
	{
		// Null or empty input becomes "0", while whitespace-only strings pass through unchanged.
		if(string.IsNullOrEmpty(v_sValue))    return "0";
		else                                  return v_sValue;
	}
	/// <summary>
	/// 格式化重量
	/// </summary>
	/// <param name="v_sWeightValue"></param>
	/// <param name="i">保留几位小数</param>
	/// <returns></returns>
	public static string FormatWeight(string v_sWeightValue,int i)
	{
		string sDecimal = i.ToString();
		if(v_sWeightValue!=null && v_sWeightValue.Trim().Length>0) 
		{
			try
			{
				// Decimal counts outside 0 to 6 fall back to the bare N format, which uses the
				// culture's default digits.
				if(i<0 || i>6) sDecimal = "";
				// With zero decimals the int cast truncates rather than rounds, and no group
				// separators are added. For example, "1234.9" gives "1234".
				if(i == 0) 
					v_sWeightValue = ((int)Convert.ToDouble(v_sWeightValue)).ToString();
				else
					v_sWeightValue = String.Format("{0:N" + sDecimal + "}", Convert.ToDouble(v_sWeightValue));
			}
			catch
			{
				// Unlike FormatFund, a failed conversion here returns an empty string.
				return "";
			}
		}
		return v_sWeightValue;
	}

}
