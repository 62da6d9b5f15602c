/*
 * Turns a target duration into milliseconds, subtracts the elapsed time, and splits what is left
 * into parts.
 */
using System;

namespace CommonUtil
{
    public class Calculation
    {
        /// <summary>
        /// 指定した時間から経過した時間を引いた残り時間を求めます。
        /// </summary>
        /// <returns>{ 時間, 分, 秒, ミリ秒, 残りのミリ秒 }</returns>
        public static int[] GetRestTime(int elapsedMilliseconds, int hour, int minute, int second, int millisecond)
        {
            // For example, 0:01:30.000 with 45000 elapsed gives 45000, so the result is {0, 0, 45,
            // 0, 45000}; once past the target, the parts come out zero or negative.
            int iRest = hour * 3600000 + minute * 60000 + second * 1000 + millisecond - elapsedMilliseconds;

            return new int[] { iRest / 3600000, iRest % 3600000 / 60000, iRest % 60000 / 1000, iRest % 1000, iRest };
        }
    }
}
