/*
 * Wires three objects, a button and a clock text into the game behaviours, then treats each
 * console line as a command: a number plays that many one-second frames, while "order", "F9" and
 * other non-empty lines act once. Every line ends with a status print.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject waiting = new();
GameObject enjoying = new();
GameObject closed = new();
enjoying.SetActive(false);
closed.SetActive(false);
Button button = new();
Text clock = new();
TakeOrder takeOrder = new() { characterBefore = waiting, characterAfter = enjoying, takeOrderBtn = button };
new TimeScript { closedPanel = closed, displayText = clock, waitingCharacter = waiting, enjoyingCharacter = enjoying, takeOrderBtn = button, mainMenuScene = "MainMenu" };
new CrashGame();
BtnLoadsScene menu = new();
// A zero-length frame lets Update run once before any input is read.
Engine.Frame(0);

string line;
while ((line = Console.ReadLine()) != null)
{
    if (int.TryParse(line, out int seconds))
    {
        for (int i = 0; i < seconds; i++)
        {
            Engine.Frame(1);
        }
    }
    else if (line == "order")
    {
        if (button.interactable)
        {
            takeOrder.takePersonOrder();
        }
    }
    else if (line == "F9")
    {
        Engine.Frame(0, KeyCode.F9);
    }
    else if (line != "")
    {
        menu.btnLoadsScene(line);
    }
    // Flags follow the clock in a fixed order, so an empty line just reprints the current state.
    Console.WriteLine(clock.text + (waiting.activeSelf ? " waiting" : "") + (enjoying.activeSelf ? " enjoying" : "") + (button.interactable ? " order" : "") + (closed.activeSelf ? " closed" : ""));
}
