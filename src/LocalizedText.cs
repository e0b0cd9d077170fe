/*
 * Pairs a TextField from pumpkin.text with a text string, exposing a write-only Text property and
 * a handler for language changes.
 */
using UnityEngine;
using pumpkin.text;

public class LocalizedText
{
	protected TextField textfield;
	protected string text;
	
	public LocalizedText(TextField _textfield, string _text)
	{
	}
	
	public string Text
	{
		set {}
	}
	
	public void Destroy()
	{
	}
	
	public void OnLanguageChanged(string lang)
	{
	}
}
