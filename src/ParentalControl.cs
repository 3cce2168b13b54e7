/*
 * Gate that shows a random expression, takes up to three keypad presses and compares them with the
 * matching answer. A match shows the success label and after one second swaps this menu for the
 * store or mini store, with the game paused. A miss or cancel pops the menu and unpauses.
 */
using UnityEngine;

public class ParentalControl : BaseMenu
{
	
	public UILabel lb;
	public UILabel expression_lb;
	public UILabel failed_label;
	public UILabel success_label;
	public string[] expressions;
	public string[] answers;
	private int index;
	private static int count;

	private void Start()
	{
		count = 0; 
		lb.text = string.Empty;
		// expressions and answers are parallel arrays, so answers needs an entry for every index
		// of expressions.
		index = Random.Range(0,expressions.Length);
		expression_lb.text =  expressions[index];
	}

	public void KeyPadButtonCallBack(GameObject btn)
	{
			// count is static and reset in Start; only the first three presses append their
			// button's name, and later presses raise count without changing the input.
			if((++count) < 4)
		   	{
				lb.text = lb.text + btn.name;		
			}else{
				return;
		   	 }
	}
	
	public void CheckAnswerStore()
	{
		if(lb.text == answers[index])
		{
			success_label.gameObject.SetActive(true);
			Invoke("ShowStore",1);
		}
		else
		{
			failed_label.gameObject.SetActive(true);
			Invoke("PopPanel", 1);
		}
	}

	public void CheckAnswerMiniStore()
	{
		if(lb.text == answers[index])
		{
			success_label.gameObject.SetActive(true);
			Invoke("ShowMiniStore",1);
			Debug.Log("count");
		}
		else
		{
			failed_label.gameObject.SetActive(true);
			Invoke("PopPanel", 1);
		}
	}

	public void CancelBtnCallBack()
	{
		GameManager.Instance.isPaused = false;
		MenuManager.Instance.PopMenu();
	}

	private void PopPanel()
	{
		GameManager.Instance.isPaused = false;
		MenuManager.Instance.PopMenu();
	}

	private void ShowStore()
	{
		MenuManager.Instance.PopMenu();
		GameManager.Instance.isPaused = true;
		MenuManager.Instance.PushMenu(GameManager.GameState.Store);
	}
	
	private void ShowMiniStore()
	{
		MenuManager.Instance.PopMenu();
		GameManager.Instance.isPaused = true;
		MenuManager.Instance.PushMenu(GameManager.GameState.MiniStore);
	}
}
