/*
 * Lists the timer settings shown on a form screen by passing an ordered key array to
 * AbstractFormScreen.
 */
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for SystemTimerParamScreen.
	/// </summary>
	public class SystemTimerParamScreen:AbstractFormScreen
    {
        /// <summary>
        /// The trailing numbers give each key's position, 0 to 19. Reordering the array moves the
        /// positions. Most keys give only class 4 and an item number. The keys (4, 71, 1), (4, 71,
        /// 5), (4, 20, 59) and (4, 20, 60) add a third part that picks one index of that item.
        /// </summary>
        public SystemTimerParamScreen()            
            :base(new Key[]{new Key(4, 8)//0
                           ,new Key(4, 9)//1
                           ,new Key(4, 10)//2
                           ,new Key(4, 11)//3
                           ,new Key(4, 12)//4
                           ,new Key(4, 13)//5
                           ,new Key(4, 14)//6
                           ,new Key(4, 15)//7
                           ,new Key(4, 16)//8
                           ,new Key(4, 17)//9
                           ,new Key(4, 18)//10
                           ,new Key(4, 19)//11
                           ,new Key(4, 31)//12
                           ,new Key(4, 32)//13
                           ,new Key(4, 34)//14
                           ,new Key(4, 71,1)//15
                           ,new Key(4, 71,5)//16
                           ,new Key(4, 20,59)//17
                           ,new Key(4, 20,60)//18
                           ,new Key(4, 57)//19
                      }
                  )
        {
        }
    }
}
