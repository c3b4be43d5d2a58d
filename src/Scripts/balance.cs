/*
 * Gives a per-stage float for the current fight, chosen by vars.fight_level and, for levels 3 and
 * 10, also by vars.DIFFICULTY. stage_number holds one triple of values per level and passes it,
 * with the stage, to stage_number_return. That method then picks the first, second or third value.
 */
using System;
using UnityEngine;

[System.Serializable]
public class balance : MonoBehaviour
{
    public static float stage_number(int wrk_stage)
    {
        // Stays 0 for a fight_level outside 1 to 15, and for levels 3 and 10 when DIFFICULTY is
        // neither 1 nor 2.
        float _stage = 0;

        //1 RED CASTLE
        if (vars.fight_level == 1)
        {
            _stage = stage_number_return(wrk_stage, 1.15f, 3f, 3.25f);
        }
        //2 WOOD CASTLE
        else if (vars.fight_level == 2)
        {
            _stage = stage_number_return(wrk_stage, 1.2f, 2.65f, 3.35f);
        }
        //3 SECTA
        else if (vars.fight_level == 3)
        {
            // Difficulty 2 gives slightly higher values than difficulty 1 at every stage; for
            // example, stage 2 gives 2.6 instead of 2.55.
            if (vars.DIFFICULTY == 2)
                _stage = stage_number_return(wrk_stage, 1.16f, 2.6f, 3.3f);
            else if (vars.DIFFICULTY == 1)
                _stage = stage_number_return(wrk_stage, 1.14f, 2.55f, 3.25f);
        }
        //4 SPACE WOOD CASTLE
        else if (vars.fight_level == 4)
        {
            _stage = stage_number_return(wrk_stage, 1.33f, 2.8f, 3.5f);
        }
        //5 PROT ATTACK CASTLE
        else if (vars.fight_level == 5)
        {
           _stage = stage_number_return(wrk_stage, 1.1f, 2.87f, 3.62f);
        }
        //6 AUT
        else if (vars.fight_level == 6)
        {
            _stage = stage_number_return(wrk_stage, 1.22f, 3.38f, 4.18f);
        }
        //7 THANOS
        else if (vars.fight_level == 7)
        {
            _stage = stage_number_return(wrk_stage, 1.3f, 3.88f, 4.68f);
        }
        //8 BIG DADDY CASTLE
        else if (vars.fight_level == 8)
        {
            _stage = stage_number_return(wrk_stage, 1.08f, 2.58f, 3.28f);
        }
        //9 RED SPIDER
        else if (vars.fight_level == 9)
        {
            _stage = stage_number_return(wrk_stage, 1.5f, 3.5f, 4.4f);
        }
        //10 NEMO
        else if (vars.fight_level == 10)
        {
            // As with level 3, difficulty 2 is a little higher, so stage 3 gives 4.5 against 4.45.
            if (vars.DIFFICULTY == 2)
                _stage = stage_number_return(wrk_stage, 1.6f, 3.6f, 4.5f);
            else if (vars.DIFFICULTY == 1)
                _stage = stage_number_return(wrk_stage, 1.58f, 3.55f, 4.45f);
        }
        //11 SPACE WORLD
        else if (vars.fight_level == 11)
        {
            _stage = stage_number_return(wrk_stage, 1.35f, 3.37f, 4.27f);
        }

        //12 ARENA
        else if (vars.fight_level == 12)
        {
            // Levels 12 and 15 share the same triple, which is the lowest at every stage among all
            // levels.
            _stage = stage_number_return(wrk_stage, 1.0f, 2.1f, 2.35f);
        }

        //13 1 vs 1
        else if (vars.fight_level == 13)
        {
            _stage = stage_number_return(wrk_stage, 1.2f, 2.4f, 3.1f);
        }
        //14 SIMPLE WORLD
        else if (vars.fight_level == 14)
        {
            _stage = stage_number_return(wrk_stage, 1.02f, 2.15f, 2.4f);
        }
        //15 DESERT WORLD
        else if (vars.fight_level == 15)
        {
            _stage = stage_number_return(wrk_stage, 1.0f, 2.1f, 2.35f);
        }

        return _stage;
    }

    public static float stage_number_return(int wrk_stage, float wrk_stage_1_number, float wrk_stage_2_number, float wrk_stage_3_number)
    {
        // Any stage other than 1, 2 or 3 returns 0. For example, level 2 with stage 3 yields 3.35.
        float _return = 0;

        //1 stage
        if (wrk_stage == 1)
        {
            _return = wrk_stage_1_number;
        }
        //2 stage
        else if (wrk_stage == 2)
        {
            _return = wrk_stage_2_number;
        }
        //3 stage
        else if (wrk_stage == 3)
        {
            _return = wrk_stage_3_number;
        }

        return _return;
    }
}
