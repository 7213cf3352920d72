/*
 * Lists the events that the menu, over, pause and popularize presenters switch on; each presenter
 * handles only some of them.
 */
using UnityEngine;

public enum ViewEvent
{
	Sign,MoreGame,Back,Next,LoadScene,Exit,Rate,Share,Rank,Achievement,Set,FreeCoins,FreeTickets,Game1,Game2,Game3,ShowSign,PreCar,NextCar,BuyCar,Shop,ShowColor,ChangeColor,ColorRest,ApplyColor,Upgrade,Bonus,Sound,Blur,CameraChange,ControlChange,MusicVolueChange,SoundVolueChange,GroyChange,Locked,SelectedLevel,SelectedMap,Resume,Restart,Menu,Left,Right,Brake,Pause,Full,Horn
}
