/*
 * Applies a rubbing tool to a target object through the ToolMenu scene. Alpha tools work in
 * OnTriggerStay: while the scene reports the tool pressed and the overlapping collider's name
 * matches intersectionItem, each physics step passes every FadeIn item to showItem and every
 * FadeOut item to hideItem and copies progress into the scene's progress bar. When a reference
 * sprite's alpha crosses the 0.95 or 0.05 threshold, all items are snapped to fully shown or
 * hidden and unselectMode is called. Other tools just call ToolHitsDestination once on trigger
 * entry. CheckToolMode lets the scene decide whether this tool counts.
 */
using UnityEngine;


public class ToolScript : MonoBehaviour

{

    public GameObject[] FadeInItemsList;

    public GameObject[] FadeOutItemsList;

    public GameObject intersectionItem;

    public bool isAlphaTool = true;

    public ToolMenu scene;



    // Use this for initialization

    void Start()

    {

    }



    // Update is called once per frame

    void Update()

    {

    }



    void OnTriggerEnter(Collider collider)

    {

        // Only non-alpha tools act on entry; alpha tools are handled in OnTriggerStay.
        if (!isAlphaTool)

        {

            if (scene.CheckToolMode(this) && collider.name == intersectionItem.name)

            {

                scene.ToolHitsDestination();

            }

        }

    }





    void OnTriggerStay(Collider collider)

    {

        // OnTriggerStay fires every physics step while overlapping, so progress advances only
        // while the tool is both overlapping and pressed.
        if (!isAlphaTool)
            return;

        if (!scene.isToolPressed)
            return;

        Debug.Log("Collision With: " + collider.name);

        if (scene.CheckToolMode(this) && collider.name == intersectionItem.name)

        {

            Debug.Log(collider.name);

            scene.StartToolRubSound();



            // The reference item is the first FadeIn item, or the first FadeOut item when there is
            // none (or it is null); its alpha decides progress and completion, so at least one
            // list needs a usable first entry.
            GameObject item = null;

            bool isFadeIn = true;



            if (FadeInItemsList.Length != 0)

                item = FadeInItemsList[0];

            if (item == null && FadeOutItemsList.Length != 0)

            {

                item = FadeOutItemsList[0];

                isFadeIn = false;

            }



            if (isFadeIn)

            {

                UISprite sprite = item.GetComponent<UISprite>();

                // Completion window is alpha in [0.95, 1): e.g. 0.96 snaps FadeIn items to 1 and
                // FadeOut items to 0, then unselectMode. At exactly 1 neither branch matches, so a
                // finished rub does nothing more.
                if (sprite.alpha >= 0.95f && sprite.alpha != 1f)
                {

                    if (FadeInItemsList != null)
                    {
                        for (int i = 0; i < FadeInItemsList.Length; i++)
                        {
                            FadeInItemsList[i].GetComponent<UISprite>().alpha = 1f;
                        }
                    }

                    if (FadeOutItemsList != null)
                    {
                        for (int i = 0; i < FadeOutItemsList.Length; i++)
                        {
                            FadeOutItemsList[i].GetComponent<UISprite>().alpha = 0f;
                        }
                    }

                    if (scene.prorgressBar != null)
                    {
                        // Read after the snap, so the bar shows 1 once complete.
                        scene.prorgressBar.value = sprite.alpha;
                    }
                    scene.unselectMode();
                }
                else if (sprite.alpha < 0.95f)
                {
                    // Below 0.95 the scene's show and hide calls move each item on, and the bar
                    // takes the reference alpha, e.g. 0.4 shows 0.4.
                    if (FadeInItemsList != null)
                    {
                        for (int i = 0; i < FadeInItemsList.Length; i++)
                        {
                            scene.showItem(FadeInItemsList[i]);
                        }
                    }

                    if (FadeOutItemsList != null)
                    {
                        for (int i = 0; i < FadeOutItemsList.Length; i++)
                        {
                            scene.hideItem(FadeOutItemsList[i]);
                        }
                    }

                    if (scene.prorgressBar != null)
                    {
                        scene.prorgressBar.value = sprite.alpha;
                    }
                }
            }
            else
            {
                UISprite sprite = item.GetComponent<UISprite>();
                // Mirror of the fade-in case with the reference fading out: the window is (0,
                // 0.05] and exactly 0 does nothing more.
                if (sprite.alpha <= 0.05f && sprite.alpha != 0f)
                {
                    if (FadeInItemsList != null)
                    {
                        for (int i = 0; i < FadeInItemsList.Length; i++)
                        {
                            FadeInItemsList[i].GetComponent<UISprite>().alpha = 1f;
                        }
                    }
                    if (FadeOutItemsList != null)
                    {
                        for (int i = 0; i < FadeOutItemsList.Length; i++)
                        {
                            FadeOutItemsList[i].GetComponent<UISprite>().alpha = 0f;
                        }
                    }

                    if (scene.prorgressBar != null)
                    {
                        // The reference FadeOut item was just set to 0, so the bar reads 1 on
                        // completion.
                        scene.prorgressBar.value = 1f - sprite.alpha;
                    }

                    scene.unselectMode();
                }
                else if (sprite.alpha > 0.05f)
                {
                    if (FadeInItemsList != null)
                    {
                        for (int i = 0; i < FadeInItemsList.Length; i++)
                        {
                            scene.showItem(FadeInItemsList[i]);
                        }
                    }
                    if (FadeOutItemsList != null)
                    {
                        for (int i = 0; i < FadeOutItemsList.Length; i++)
                        {
                            scene.hideItem(FadeOutItemsList[i]);
                        }
                    }
                    if (scene.prorgressBar != null)
                    {
                        // Progress is inverted because the reference is disappearing, e.g. alpha
                        // 0.3 gives 0.7.
                        scene.prorgressBar.value = 1f - sprite.alpha;
                    }
                }
            }
        }
    }



    void stopSound()

    {

    }
}
