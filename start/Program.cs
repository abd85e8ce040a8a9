// The start: plays Unity's part for the game scene, with the game's own classes.
using System;
using UnityEngine;

class Program
{
    static void Main(string[] args)
    {
        // The level number comes from the first argument, or is 1 if there is none; a non-numeric
        // argument makes int.Parse throw.
        GameValue.LevelOrder = args.Length > 0 ? int.Parse(args[0]) : 1;
        // Raises the saved launch count, which the stub keeps in a file, so each run adds one; the
        // tests show the rate panel's Start shows the panel from a count of 2.
        PlayerPrefs.SetInt("count", PlayerPrefs.GetInt("count", 0) + 1);

        var circle = new GameObject("Circle").AddComponent<CircleWaypoint>();
        var line = new GameObject("Line").AddComponent<LineWaypoint>();
        var fixedLine = new GameObject("FixedLine").AddComponent<LineFixedWaypoint>();
        // The circle keeps Index 0, so the three waypoints read entries 0, 1 and 2 of the level.
        line.Index = 1;
        fixedLine.Index = 2;
        // Follows the order the tests use: Generate, then LinkEntity, then StartTween.
        circle.Generate();
        line.Generate();
        fixedLine.Generate();
        var entity = new GameObject("Entity");
        var block = new GameObject("Block");
        circle.LinkEntity(entity);
        fixedLine.LinkEntity(block);
        circle.StartTween();
        line.StartTween();
        fixedLine.StartTween();

        // Eight half-second frames make 4 s, so the 2-second line reaches its target and comes
        // back.
        for (int frame = 1; frame <= 8; frame++)
        {
            Time.unscaledDeltaTime = 0.5f;
            // The block gets Update instead of the fixed line, because the tests show that the
            // fixed line's movement runs on the linked object.
            foreach (var moving in new[] { circle.gameObject, line.gameObject, block })
            {
                moving.SendMessage("Update");
            }
            Console.WriteLine($"{frame * 0.5f:F1}s circle z {circle.transform.localEulerAngles.z,6:F1} line {line.transform.localPosition} block {block.transform.localPosition} entity on {entity.transform.parent.gameObject.name}");
        }

        var panel = new GameObject("RatePanel").AddComponent<RatePanel>();
        panel.container = new GameObject("Container");
        panel.container.SetActive(false);
        // The container starts hidden, and Start decides from the launch count whether to show it.
        panel.gameObject.SendMessage("Start");
        // Each typed word is sent as a method name, so an unknown word calls nothing and the
        // question is asked again.
        while (panel.container.activeSelf)
        {
            Console.Write("Rate, Later or Never? ");
            var word = Console.ReadLine();
            // End of input quits without an answer.
            if (word == null)
            {
                return;
            }
            panel.gameObject.SendMessage(word);
        }
    }
}
