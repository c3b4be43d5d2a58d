/*
 * Loads the game's player-facing text into static fields of vars, in Russian or English depending
 * on vars.LANG. The single static method runs a chain of independent if/else-if blocks, one per
 * screen or data group. Each block compares vars.LANG with the exact strings "RUS" and "ENG". Any
 * other value, including a different letter case, matches neither branch, so nothing is written
 * and every field keeps its earlier value. Unit, spell, level and tutorial texts go into indexed
 * tables keyed by numbers that other code reads; the remaining blocks set single labels. In every
 * block both language branches assign the same keys and fields, so calling the method again after
 * changing vars.LANG replaces every text.
 */
using UnityEngine;

/// <summary>
/// The class holds no instance state. Its only member is static, so callers can run it as
/// bd_lang.bd_lang_texts() without adding the component to a GameObject.
/// </summary>
[System.Serializable]
public class bd_lang:MonoBehaviour
{
	/// <summary>
	/// Writes every text in one pass and returns nothing. Each group is selected by its own
	/// comparison with vars.LANG rather than one outer switch, so the groups can be edited or
	/// reordered without affecting each other. Whatever code shows these texts must call this after
	/// vars.LANG is set; otherwise it reads empty or stale entries.
	/// </summary>
	public static void  bd_lang_texts ()
	{
		//units
		int m = 0;
		// n is the faction digit and m is the unit's position within that faction, from 1 to 9.
		// Both only feed the key formula below.
		int n = 0;
		// i is the key used for every indexed table in the method. The unit blocks compute it, and
		// the spell blocks later reassign it with plain values 1 to 9, so no value carries over
		// between groups.
		int i = 0;

		
		// Unit texts for Russian. Every unit gets four parallel entries under one key: the sprite
		// or id string, the name, the flavour description and the ability text. The key is the
		// faction times 100 plus the unit number, and the upgraded form sits 10 higher.
		if(vars.LANG == "RUS")
		{	
			
			// Faction 1 produces keys in the hundreds starting at 1: base units 101 to 109 and
			// upgraded units 111 to 119.
			n = 1; //human
			m = 1; // info_number
			
			// Worked example: n = 1, m = 1 gives 1*100 + 1 = 101. The formula depends on m staying
			// between 1 and 9. With m = 11 the base key would be 111, which is the key the
			// upgraded form of unit 1 uses, and one entry would overwrite the other.
			i = n *100 + m; // unit number
			// C# concatenation turns the int into its decimal text, so "h" + 1 yields "h1" with no
			// padding. Because m never exceeds 9, every id here is one letter plus one digit.
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Крестьянин";
			vars.unit_type_description[i] = "Вчерашние землепашцы сегодня - сила и гордость людской армии! Ну, или дешевый расходный материал для войны.";
			// Ability texts are separate from descriptions so that a screen can show the ability
			// line apart from the flavour text.
			vars.unit_type_property[i] = "Нищий: за его убийство враг ничего не получает.";
			
			// Upgraded variant. Adding 10 moves from 101 to 111. This mutates i in place instead
			// of recomputing it, so the next base unit has to rebuild i from n and m.
			i = i + 10;
			// String concatenation runs left to right: ("h" + 1) + "_u" gives "h1_u". The upgraded
			// id is therefore the base id plus the suffix "_u".
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Зажиточный крестьянин";
			vars.unit_type_description[i] = "Крестьянин, накопивший достаточно монет на более-менее приличное снаряжение.";
			vars.unit_type_property[i] = "Зажиточный: +0,1 лидерства каждую секунду.";
			
			m=2;
			// Recomputing i here is required. Without it, i would still be 111 from the previous
			// upgrade step, and unit 2 would be written at the wrong key. With the recompute, m =
			// 2 gives 102, and the following step gives 112.
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Копейщик";
			vars.unit_type_description[i] = "Обученный ополченец, неплохо владеющий копьем. Серьезная преграда на пути наездников, слабый заслон для остальных.";
			vars.unit_type_property[i] = "Длинное копье: бьет на 2,5 метра вперед, +3 атака против наездников";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Алебардист";
			vars.unit_type_description[i] = "Сменив копье на грозную алебарду, эти ребята представляют силу, с которой приходится считаться.";
			// An upgraded ability text can hold two abilities separated by "\n". Whatever renders
			// it shows them on two lines. Here the first line repeats the base unit's ability, and
			// the second adds the upgrade's own ability.
			vars.unit_type_property[i] = "Длинное копье: бьет на 2,5 метра вперед, +3 атака против наездников. \n Фаланга: +1 к защите за каждых 2х в стеке, макс +3";
			
			m=3;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Лучник";
			vars.unit_type_description[i] = "Бывшие охотники, ушедшие на войну, становятся полезными в дальнем бою воинами. Особо опасны для незащищенных врагов.";
			vars.unit_type_property[i] = "Жалящая стрела: +1 к атаке по легким врагам.";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Снайпер";
			vars.unit_type_description[i] = "Профессионалы дальнего боя, могут попасть в глаз белке с 20 метров первой же стрелой. Дважды. Ну, так они рассказывают.";
			vars.unit_type_property[i] = "Жалящая стрела: +1 к атаке по легким врагам. \n Орлиный Глаз: увеличенная дальность атаки.";
			
			m=4;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Монах";
			vars.unit_type_description[i] = "Святой брат на поле боя - это не только тяжелое боевое кадило, но и профессиональная врачебная поддержка для боевых товарищей.";
			vars.unit_type_property[i] = "Помощь: при ударе лечит и воскрешает себя и рядом стоящих союзников на +3хп (Макс +15)";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Инквизитор";
			vars.unit_type_description[i] = "Хорошо проявившие себя в бою и насытившиеся 'помощью ближним' монахи переходят в инквизицию.";
			vars.unit_type_property[i] = "Спасение: при ударе исцеляет себя +3хп(Макс +15) \n Жертва: при ударе забирает по 1хп у ближайших союзников, получая взамен +4 к атаке (Макс +20)";
			
			
			m=5;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Мечник";
			vars.unit_type_description[i] = "Профессиональные воины ближнего боя. Для них война - это бизнес. Хорошо защищены, потому что мертвецам монет не платят.";
			vars.unit_type_property[i] = "Хорошая броня: +2 защита от врагов, чей уровень меньше уровня мечника.";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Крестоносец";
			vars.unit_type_description[i] = "Мастера меча, прошедшие сквозь пекло десятков битв. Умеют постоять за себя и знают себе цену.";
			vars.unit_type_property[i] = "Хорошая броня: +2 защита от врагов, чей уровень меньше 5. \n Крепкий щит: первые 2 атаки не наносят урона.";
			
			m=6;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Варвар";
			vars.unit_type_description[i] = "Воины, пришедшие из диких северных земель. Варвары живут ради битвы, наслаждаясь каждым ударом.";
			vars.unit_type_property[i] = "Ярость: каждый удар по врагу дает +1 к атаке (макс +3).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Берсерк";
			vars.unit_type_description[i] = "Берсерки сражаются за славу и место в вальгалле, поэтому бросаются на самых грозных противников.";
			vars.unit_type_property[i] = "Ярость: каждый удар по врагу дает +1 к атаке (макс +3). \n Бесстрашие: +4 к атаке против врагов 7+ уровня.";
			
			m=7;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Наездник";
			vars.unit_type_description[i] = "Быстрые и хорошо вооруженные конники, костяк людской армии. Обученные в военной академии, они используют каждый метр поля боя как преимущество.";
			vars.unit_type_property[i] = "Разбег: +1 к атаке за каждые пройденные 3 метра на поле (макс +5).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Рыцарь";
			vars.unit_type_description[i] = "Лучшие из высокородных наездников.";
			vars.unit_type_property[i] = "Разбег: +1 к атаке за каждые пройденные 3 метра на поле (макс +5). \n Свита: +1 брони за каждых 2х союзников в стеке в радиусе 4м (макс +5).";
			
			m=8;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Волшебник";
			vars.unit_type_description[i] = "Сведующие в сакральных тайнах стихий, многие из магов горят желанием показать свою мощь врагам королевства. С выгодой для себя, разумеется.";
			vars.unit_type_property[i] = "Мудрость: +0.4 маны в секунду (макс +2).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Архимаг";
			vars.unit_type_description[i] = "Самые способные из магов, прошедшие цепочку испытаний, становятся архимагами.";
			vars.unit_type_property[i] = "Мудрость: +0.4 маны в секунду (макс +2). \n Совершенная магия: -1 к стоимости всех заклинаний (макс -3).";
			
			m=9;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Паладин";
			vars.unit_type_description[i] = "Грозные святые воины, дошедшие в бою до предела человеческих возможностей. Сильны не только телом, но и духом. Одно их присутствие в бою наполняет сердца союзников отвагой.";
			vars.unit_type_property[i] = "Воодушевление: +1 атака всех союзников (макс +3).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Герой";
			vars.unit_type_description[i] = "Лучшие воины, поцелованные богами. Их мастерство выходит за рамки человеческих возможностей.";
			vars.unit_type_property[i] = "Воодушевление: +1 атака всех союзников (макс +3). \n Храброе сердце: наносит 150% урона более медленным врагам.";
			
			// Faction 2 uses the 200 range. Only n changes here; m is reset to 1 so the orc block
			// starts again from the first unit number.
			n=2;//orcs
			m=1; //info_number
			
			// Worked example: 2*100 + 1 = 201, and the following upgrade step gives 211. Human
			// keys stop at 119, so the two factions never share a key.
			i = n *100 + m; // unit number
			// Orc ids use the prefix "o" where human ids use "h", so the ids stay unique even
			// though both factions reuse the same m values.
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Гоблин";
			vars.unit_type_description[i] = "Маленьких и слабых гоблинов обычно загоняют на поле боя в качестве пушечного мяса. Мало на что способны в бою, зато хороши в мародерстве.";
			vars.unit_type_property[i] = "Мародер: при убийстве забирает в два раза больше лидерства, чем обычно.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Хобгоблин";
			vars.unit_type_description[i] = "Наиболее удачливые из гоблинов, пережившие своих однополченцев, обзаводятся сносным вооружением и особо опытны в обдирании мертвых.";
			vars.unit_type_property[i] = "Искусный вор: при убийстве забирает в три раза больше лидерства, чем обычно.";
			
			m=2;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Орк";
			vars.unit_type_description[i] = "Натасканные в междуусобных драках, орки всегда готовы взяться за оружие. Ради наживы или ради удовольствия - неважно. Война у них в крови.";
			vars.unit_type_property[i] = "Травма: воин ближнего боя, вступивший в схватку с орком, получает -1 к атаке на все время.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Громила";
			vars.unit_type_description[i] = "Самых крупных из орков называют громилами.";
			vars.unit_type_property[i] = "Травма: воин ближнего боя, вступивший в схватку с орком, получает -1 к атаке на все время. \n Садист: -4 от максимального здоровья атакованному юниту, на все время.";
			
			m=3;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Орк стрелок";
			vars.unit_type_description[i] = "Самые ловкие (или самые трусливые) орки предпочитают топорам более утонченное оружие. Например, большие, ржавые и очень тяжелые луки.";
			vars.unit_type_property[i] = "Тяжелые стрелы: +2 к атаке против врагов, чей уровень меньше или равен 3.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Смертобой";
			vars.unit_type_description[i] = "Опытных орков-стрелков зовут смертобоями.";
			vars.unit_type_property[i] = "Тяжелые стрелы: +2 к атаке против врагов, чей уровень меньше или равен 3. \n Близкий выстрел: уменьшена дальность атаки, зато выстрелы игнорируют первые 4 единицы брони врага.";
			
			
			m=4;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Ведьма";
			vars.unit_type_description[i] = "Важнейшие знания, неизменно передающиеся в орчьих племенах из поколения в поколение - знания о смертоносных травах и корешках.";
			vars.unit_type_property[i] = "Ядовитые травы: отравляет врага, нанося по 1 ед урона каждые 3 секунды.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Древняя ведьма";
			vars.unit_type_description[i] = "Ведьмы, прожившие очень долго, вдвойне опасны.";
			vars.unit_type_property[i] = "Ядовитые травы: отравляет врага, нанося по 1 ед урона каждые 3 секунды. \n Избегая смерти: 1 раз после гибели возвращается к жизни с половиной ХП.";
			
			m=5;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Налетчик";
			vars.unit_type_description[i] = "Орки, ушедшие в леса и приручившие диких тварей, живущих там, становятся налетчиками - жадными до наживы и чрезвычайно опасными в бою противниками.";
			vars.unit_type_property[i] = "Жажда грабежей: с каждым ударом отнимает по 0.4 лидерства.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Вожак стаи";
			vars.unit_type_description[i] = "За вожаками обычно следует огромная стая.";
			vars.unit_type_property[i] = "Жажда грабежей: с каждым ударом отнимает по 0.4 лидерства. \n Стая: +1 к атаке всех вожаков за каждых 2х вожаков на поле (макс +3).";
			
			m=6;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Огр";
			vars.unit_type_description[i] = "Огромные гуманоидные существа, живущие в диких горных ущельях. Не слишком жалуют орков, но взаимная ненависть к людям часто заставляет их выступать на одной стороне.";
			vars.unit_type_property[i] = "Мощный удар: +4 атаки против больших врагов.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Людоед";
			vars.unit_type_description[i] = "Самых свирепых из огров называют людоедами. Они укутаны в одежду, сделанную из кожи врагов.";
			vars.unit_type_property[i] = "Мощный удар: +4 атаки против больших врагов. \n Вонь: наносит рядом стоящим врагам 1 ед урона каждые 2 сек.";
			
			
			m=7;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Тролль";
			vars.unit_type_description[i] = "Орки часто выгоняют на поле боя гигантских троллей. Обычно те не выходят из своих пещер, но человеческое мясо - слишком аппетитный деликатес, чтобы от него отказываться.";
			vars.unit_type_property[i] = "Регенерация: +1 хп каждые 2 секунды.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Гигант";
			vars.unit_type_description[i] = "Рослые тролли, при условии правильного мясного рациона, обрастают крепкими кожными наростами.";
			vars.unit_type_property[i] = "Регенерация: +1 хп каждые 2 секунды. \n Камнекожа: первые 2 удара наносят троллю только 50% урона.";
			
			m=8;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Огр шаман";
			vars.unit_type_description[i] = "Редкие огры, способные не только связно мыслить, но и управлять магическими энергиями, становятся настоящим бедствием для врагов.";
			vars.unit_type_property[i] = "Ритуал: +1 к магической силе героя (макс +3).";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Верховный шаман";
			vars.unit_type_description[i] = "Самые способные из огров признаются верховными шаманами - орчьим идеалом силы и интеллекта.";
			vars.unit_type_property[i] = "Ритуал: +1 к магической силе героя (макс +3). \n Аура ярости: +1 к атаке и защите всех союзников (макс +2).";
			
			m=9;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Чудище";
			vars.unit_type_description[i] = "Никто не знает, откуда в орчьих армиях появляются чудища и как оркам удается их контролировать. Один взгляд на этих тварей заставляет сердца врагов сжиматься от страха.";
			vars.unit_type_property[i] = "Устрашение: -1 защита всех врагов (макс -3).";
			
			// Last unit key: 2*100 + 9 = 209, and the upgrade step makes it 219. The unit tables
			// must accept indices up to 219. Keys 110, 120 to 200 and 210 are never assigned by
			// this method.
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Страшилище";
			vars.unit_type_description[i] = "Самые древние и ужасные монстры, вылезшие из самой преисподни. Страшилища наводят ужас одним своим видом.";
			vars.unit_type_property[i] = "Устрашение: -1 защита всех врагов (макс -3). \n Слабость: -1 атака всех врагов (макс -3).";
			
		}
		
		
		else if(vars.LANG == "ENG")
		{	
			
			// English unit texts. The n, m and i steps repeat the Russian block exactly, so each
			// key from 101 to 119 and 201 to 219 receives its English text in the same slot. Any
			// other code can look a unit up by the same number in either language.
			n = 1; //human
			m = 1; // info_number
			
			// Same computation as in the Russian block: 1*100 + 1 = 101. These assignments
			// overwrite whatever an earlier run in Russian stored at this key.
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Peasant";
			vars.unit_type_description[i] = "Farmers yesterday - pride and power of humanity today! Also cheap and easily replaceable.";
			vars.unit_type_property[i] = "Poor: gives no leadership upon death.";
			
			i = i + 10;
			// Same "h1_u" id as in the Russian branch. The id strings do not depend on the
			// language; only the name, description and ability texts differ.
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Plowman";
			vars.unit_type_description[i] = "Lucky peasants, who managed to survive a few battles to gather enough coins for some decent equipment.";
			vars.unit_type_property[i] = "Prosperous: +0.1 leadership per second.";
			
			m=2;
			// As in the Russian block, i is rebuilt from n and m before each base unit, because
			// the upgrade step above left it at 111.
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Spear";
			vars.unit_type_description[i] = "Trained militia, armed with a spear. Effective against riders.";
			vars.unit_type_property[i] = "Long spear: +2,5 m hit range, +3 dmg against riders.";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Halberdier";
			vars.unit_type_description[i] = "Better weapons and armor make these troops significant force to be reckoned with.";
			vars.unit_type_property[i] = "Long spear: +2,5 m hit, +3 dmg against riders. \n Phalanx: +1 defence for each 2 halberdiers in a group";
			
			m=3;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Archer";
			vars.unit_type_description[i] = "Former hunters become valuable warriors. Their arrows are especially dangerous for light armored targets.";
			vars.unit_type_property[i] = "Stinging arrow: +1 dmg against light-armored targets.";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Sniper";
			vars.unit_type_description[i] = "Professional rangers. A sniper can split an apple in half from great distance. So the rumors say.";
			vars.unit_type_property[i] = "Stinging arrow: +1 dmg against light-armored targets. \n Hawk eye: +3 m hit range.";
			
			m=4;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Monk";
			vars.unit_type_description[i] = "A holy brother on the battlefield isn't just a strong fighter, but as well a medkit for his allies.";
			// Ability texts here can carry more than one clause and a second line. They are plain
			// strings and are stored unparsed; any numbers in them are display text only and are
			// not read back as values.
			vars.unit_type_property[i] = "Aid: heals nearby allies for 2 hp with every hit (max +15hp). Can ressurect dead.";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Inquisitor";
			vars.unit_type_description[i] = "Well-proven monks become inquisitors.";
			vars.unit_type_property[i] = "Self-aid: heals himself for 2 hp with every hit (max +15hp). Can ressurect dead \n Sacrifice: on each hit steals 1hp from each nearby ally. In exchange gets +4 dmg (max +20).";
			
			
			m=5;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Swordsman";
			vars.unit_type_description[i] = "Professional close-combat fighters, they are the core of any army. Equiped with heavy armor.";
			vars.unit_type_property[i] = "Well armored: +2 armor from enemies whose level is lower to swordsman's.";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Crusader";
			vars.unit_type_description[i] = "Experienced swordmasters.";
			vars.unit_type_property[i] = "Well armored: +2 armor from enemies whose level is lower to swordsman's. \n Strong shield: first 2 attacks of the enemy, who's level lower than 5, do crusader no harm.";
			
			m=6;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Barbarian";
			vars.unit_type_description[i] = "Warriors from the wild north. Fight for glory and a better afterlife in Valghalla.";
			vars.unit_type_property[i] = "Battle fury: +1 damage with every hit (+3 dmg max).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Berserk";
			vars.unit_type_description[i] = "The largest and most experienced of the barbarians are called berserks.";
			vars.unit_type_property[i] = "Battle fury: +1 damage with hit (+3 dmg max). \n No fear: +4 damage against enemies, whose level is higher than 6.";
			
			m=7;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Horseman";
			vars.unit_type_description[i] = "Fast and well-armed riders, trained at the military academy, they use every meter of the battlefield to their advantage.";
			vars.unit_type_property[i] = "Run-up: +1 dmg for each passed 3 m (+5 dmg max).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Knight";
			vars.unit_type_description[i] = "Best of the highborn are the riders who hone their skills on the battlefield and regular tournaments.";
			vars.unit_type_property[i] = "Run-up: +1 dmg for each passed 3 m (+5 dmg max). \n Noble: +1 armor for each 2 nearby ally in a group (+5 armor max).";
			
			m=8;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Sorcerer";
			vars.unit_type_description[i] = "Versed in the sacred mysteries of the elements, magicians are eager to show their power to the king's enemies. To the benefit of themselves, of course.";
			vars.unit_type_property[i] = "Wise: +0.4 mp per second (+2 max).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Archmage";
			vars.unit_type_description[i] = "Superior masters of the magic energies.";
			vars.unit_type_property[i] = "Wise: +0.4 mp per second (+2 max). \n Enlightened: -1 mana cost of each spell (-3 mana cost max).";
			
			
			m=9;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "h" + m;
			vars.unit_type_name[i] = "Paladin";
			vars.unit_type_description[i] = "Holy warriors who came up to the limit of human capabilities. Strong in their body and spirit. Their presence on the battlefield fills the hearts of allies with courage.";
			vars.unit_type_property[i] = "Inspiring: +1 attack to each ally (+3 max).";
			
			i = i + 10;
			vars.unit_type_h[i] = "h" + m + "_u";
			vars.unit_type_name[i] = "Hero";
			vars.unit_type_description[i] = "Best of the best. Their fighting skills went far beyond any human capabilities.";
			vars.unit_type_property[i] = "Inspiring: +1 attack to each ally on battlefield (+3 max). \n Sword master: deals 150% damage to slower enemies.";
			
			// Faction switch for English. Keys again start at 201, matching the Russian orc
			// entries one to one.
			n=2;//orcs
			m=1; //info_number
			
			// 2*100 + 1 = 201, the orc base key for m = 1.
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Goblin";
			vars.unit_type_description[i] = "Small goblins usually driven on the battlefield as cannon fodder. Can do little in battle, but good at marauding.";
			vars.unit_type_property[i] = "Looter: get 2 times more leadership for each murder.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Hobgoblin";
			vars.unit_type_description[i] = "The luckiest goblins who outlasted most of their 'comrades', and acquire appropriate weapons are called hobgoblins.";
			vars.unit_type_property[i] = "Skilled thief: get 3 times more leadership for each murder.";
			
			m=2;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Orc";
			vars.unit_type_description[i] = "Trained in brawls, orcs (those who survived untill adulthood) are always ready to take up arms. War is in their blood.";
			vars.unit_type_property[i] = "Maim: -1 attack permanently to each close-fight enemy who fights with orc.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Thug";
			vars.unit_type_description[i] = "The largest of the orcs are called thugs. They know how to strike hard and effectively.";
			vars.unit_type_property[i] = "Maim: -1 attack permanently to each close-fight enemy who fights with orc. \n Sadist: -4 max hp to attacked unit permanently.";
			
			m=3;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Shooter";
			vars.unit_type_description[i] = "Most agile and most coward orcs become shooters. They prefer bows instead of axes.";
			vars.unit_type_property[i] = "Heavy arrows: +2 dmg against enemies whose level is 3 or lower.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Deadshot";
			vars.unit_type_description[i] = "Experienced shooters become deadshots - fearless archers who like closer distance for shooting.";
			vars.unit_type_property[i] = "Close shot: closer hit range, but attacks neglect enemy's first 4 armor points.";
			
			
			m=4;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Witch";
			vars.unit_type_description[i] = "Orkish tribes were always versed in deadly herbs and roots. Swamp witches know perfectly how to use mother nature's powers against their foes.";
			vars.unit_type_property[i] = "Poison: -1hp every 3 seconds to each attacked unit permanently.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Hag";
			vars.unit_type_description[i] = "Old witches who have lived long enough are extremely dangerous.";
			vars.unit_type_property[i] = "Afterlife: revives with 50%hp after a fatal blow. Works once.";
			
			m=5;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Rider";
			vars.unit_type_description[i] = "Orcs, who had gone into the woods in early abulthood and were able to tame wild creatures.";
			vars.unit_type_property[i] = "Greed: steals 0,4 leadership with each hit.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Pack leader";
			vars.unit_type_description[i] = "Orc raiders are usually organized into packs. Most skilled riders lead these packs to battle.";
			vars.unit_type_property[i] = "Greed: steals 0,4 leadership with each hit. \n Brood: +1 attack per each 2 pack leaders on battlefield +5 max.";
			
			
			m=6;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Ogre";
			vars.unit_type_description[i] = "Huge humanoid creatures living in the wild woods. Mutual hatred towards people often causes them to act on the side of the greenskins.";
			vars.unit_type_property[i] = "Powerful blow: +4 attack against big enemies.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Man-eater";
			vars.unit_type_description[i] = "The strongest of ogres. Their stink almost as dangerous as their unhuman strength!";
			vars.unit_type_property[i] = "Powerful blow: +4 attack against big enemies. \n Stench: harms surrounding enemies for 1hp each 2 seconds.";
			
			m=7;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Troll";
			vars.unit_type_description[i] = "Orcs often lure giant trolls to the battlefield. Usually they do not come out of their caves, but a slaughter is too attractive to miss.";
			vars.unit_type_property[i] = "Regeneration: +1hp each 2 second.";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Giant";
			vars.unit_type_description[i] = "On a proper meat diet trolls overgrown with strong skin growths.";
			vars.unit_type_property[i] = "Regeneration: +1hp each 2 second. \n Stoneskin: first 2 hits deal to troll only 50% dmg.";
			
			m=8;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Ogre shaman";
			vars.unit_type_description[i] = "Ogres who can control magical energies. Also they hit like a truck.";
			vars.unit_type_property[i] = "Ritual: +1 magic power (+3 max).";
			
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "High shaman";
			vars.unit_type_description[i] = "The most capable of shamans are recognized as high shamans - the orchish ideals of strength and wit.";
			vars.unit_type_property[i] = "Ritual: +1 magic power (+3 max). \n Rage aura: +1 attack and armor to allies (+2 max).";
			
			m=9;
			i = n *100 + m; // unit number
			vars.unit_type_h[i] = "o" + m;
			vars.unit_type_name[i] = "Beast";
			vars.unit_type_description[i] = "Nobody knows where these huge monsters come from and how orcs managed to control them. Even a single glance at these creatures makes your heart shrink.";
			vars.unit_type_property[i] = "Intimidation: -1 armor to each enemy (-3 max).";
			
			// Final English unit key 219, the same upper bound as in the Russian block.
			i = i + 10;
			vars.unit_type_h[i] = "o" + m + "_u";
			vars.unit_type_name[i] = "Behemoth";
			vars.unit_type_description[i] = "Violent and preternaturally strong, behemoths are able to paralyze entire armies just by their presence.";
			vars.unit_type_property[i] = "Intimidation: -1 armor to each enemy (-3 max). \n Horror: -1 attack to each enemy unit (-3 max).";
			
		}
		
		
		//spells
		//info_number
		
		if(vars.LANG == "RUS")
		{	
			
			// Spell texts use the spell number directly as the key, 1 to 9. Nothing encodes
			// faction or upgrade level here, and index 0 is never written. Each spell has two
			// parallel entries, a name and a description.
			i = 1;
			vars.spell_type_name[i] = "Огненная стрела";
			vars.spell_type_description[i] = "Сгусток магического огня, наносящий небольшой, но чувствительный урон одному юниту врага.";
			
			// Each spell writes i, then the name, then the description. The key has to be set
			// before the two assignments that follow, because both read the current i.
			i = 2;
			vars.spell_type_name[i] = "Лечение";
			vars.spell_type_description[i] = "Заряд жизненной силы, исцеляющий раны у одного дружественного юнита.";
			
			i = 3;
			vars.spell_type_name[i] = "Спешка";
			vars.spell_type_description[i] = "Разряд волшебной энергии, ускоряющий одного дружественного юнита.";
			
			i = 4;
			vars.spell_type_name[i] = "Магический щит";
			vars.spell_type_description[i] = "Мистический барьер, укрепляющий броню одного дружественного юнита.";
			
			i = 5;
			vars.spell_type_name[i] = "Огненный шар";
			vars.spell_type_description[i] = "Мощный огненный шар, наносящий урон всем вражеским юнитам в пределах выбранной области.";
			
			i = 6;
			vars.spell_type_name[i] = "Усиление";
			vars.spell_type_description[i] = "Божественная поддержка, дарующая бонус к урону одному дружественному юниту.";
			
			i = 7;
			vars.spell_type_name[i] = "Глыба льда";
			vars.spell_type_description[i] = "Непреодолимая ледяная стена, вырастающая на пути противника и блокирующая его продвижение.";
			
			i = 8;
			vars.spell_type_name[i] = "Разрушающий луч";
			vars.spell_type_description[i] = "Луч энергии невероятной силы, наносящий урон всем вражеским юнитам до выбранной дороге.";
			
			i = 9;
			vars.spell_type_name[i] = "Телепорт";
			vars.spell_type_description[i] = "Импульс, мгновенно переносящий юнита в пространстве. Область действия ограничена.";
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English spell texts at the same keys 1 to 9, so a spell number picks matching texts
			// in either language.
			i = 1;
			vars.spell_type_name[i] = "Fire arrow";
			vars.spell_type_description[i] = "A small burst of magical fire. Deals minor damage to a single enemy unit.";
			
			i = 2;
			vars.spell_type_name[i] = "Healing";
			vars.spell_type_description[i] = "Life energies flows through a single ally and heals him.";
			
			i = 3;
			vars.spell_type_name[i] = "Haste";
			vars.spell_type_description[i] = "Ancient magic spell that grants an additional movement speed to a single ally.";
			
			i = 4;
			vars.spell_type_name[i] = "Magic shield";
			vars.spell_type_description[i] = "A divine barrier, significantly fortifying a single allied unit's armor.";
			
			i = 5;
			vars.spell_type_name[i] = "Fireball";
			vars.spell_type_description[i] = "Powerfull fire magic, deals enormous damage to all enemy units in area.";
			
			i = 6;
			vars.spell_type_name[i] = "Enforce";
			vars.spell_type_description[i] = "Divine blessing, grants additional damage to a single ally unit.";
			
			i = 7;
			vars.spell_type_name[i] = "Ice wall";
			vars.spell_type_description[i] = "Insurmountable wall of ice forms on a single line and blocks movement of enemy units.";
			
			i = 8;
			vars.spell_type_name[i] = "Death beam";
			vars.spell_type_description[i] = "Powerful beam of a dark energy. Destroying everything on it's way. Deals huge damage to all enemy units on a single line.";
			
			i = 9;
			vars.spell_type_name[i] = "Blink";
			vars.spell_type_description[i] = "Magical portal that immediately changes unit's position on battlefield .";
		}
		
		
		
		
		// Level titles and briefing texts. The base keys run from 1 to 16. Some levels also have
		// entries at 200 plus and 300 plus the level number, for example 1, 201 and 301. Others,
		// such as 4, 8, 12, 14, 15 and 16, have only the base key.
		if(vars.LANG == "RUS")
		{	
			
			// Level key 1. level_name and level_description are parallel tables, so the same key
			// must be written in both; a title without a description would leave a blank slot.
			vars.level_name[1] = "Тревожные вести";
			// The "\n" sequences inside briefing strings are hard line breaks. The text is laid
			// out manually, so edits that change the length of a line may need the breaks moved as
			// well.
			vars.level_description[1] = "Этим утром прибыли несколько израненных и напуганных землепашцев. \n Они утверждают, что группа гоблинов напала на их деревню. \n Вы, командующий королевской армии, выехали \n с небольшим отрядом на защиту подданных империи.";
			
			// Key 201 is 200 + 1 and belongs to the same level number as key 1; the matching 300
			// plus key, 301, follows. The largest key in these tables is 313, so they must accept
			// indices at least that high.
			vars.level_name[201] = "Гоблины?";
			vars.level_description[201] = "Это крупнейший за последние годы отряд гоблинов, который вам доводилось \n видеть. Что привело их в людские земли?";
			
			vars.level_name[301] = "Натиск";
			vars.level_description[301] = "Гоблинам нет конца! Похоже, теперь в бой идут уже только лучшие их \n резервы.";
			
			
			vars.level_name[2] = "В погоню!";
			vars.level_description[2] = "Сломив сопротивление гоблинов, ваш отряд продвигается дальше, преследуя \n остатки неприятеля.";
			
			vars.level_name[202] = "Орчья сталь";
			vars.level_description[202] = "Вы не верите своим глазам - орки, дикари, не знавшие огня, выходят на \n поле боя в боевой броне и со стальными топорами!";
			
			vars.level_name[302] = "Темный разум";
			vars.level_description[302] = "Бой продолжается. Ваши воины сражаются с яростным, но на удивление \n разумным и рассчетливым врагом. Это так не похоже на орков!";
			
			
			vars.level_name[3] = "Бегство";
			vars.level_description[3] = "Внезапно орки отступают в лес. Вы бросаетесь в преследование, рассчитывая \n разбить остатки врага здесь и сейчас.";
			
			vars.level_name[203] = "Зеленые стрелы";
			vars.level_description[203] = "Тяжелые орчьи стрелы летят из-за деревьев со всех сторон. Суровые \n условия для боя.";
			
			vars.level_name[303] = "Засада!";
			vars.level_description[303] = "Орки перегруппировываются и яростно контратакуют. Вы поражены их \n организованностью и подготовкой. Похоже, что \n кто-то или что-то руководит ими!";
			
			
			// Level 4 gets only the base key. A reader that asks for 204 or 304 finds nothing
			// assigned by this method.
			vars.level_name[4] = "Большой клык";
			vars.level_description[4] = "Ваш отряд прорубился сквозь врагов к огромный орку, сидящему верхом \n на чудовище. Похоже, именно он ведет в атаку \n эту орду!";
			
			
			vars.level_name[5] = "Отрава";
			vars.level_description[5] = "Ваши разведчики наткнулись на небольшую чащу, источающую странное \n зловоние. Если ничего не предпринять, она отравит весь лес.";
			
			vars.level_name[205] = "Ядовитая роща";
			vars.level_description[205] = "Эти ведьмы обосновались здесь недавно, но уже успели приченить землям \n огромный вред. Надо пресечь эту заразу здесь и сейчас.";
			
			vars.level_name[305] = "Ведьмино племя";
			vars.level_description[305] = "Вы слышали легенды о том, что древние ведьмы нашли способ обмануть \n смерть. Кто бы мог подумать, что это на самом деле так?";
			
			
			vars.level_name[6] = "Травля";
			vars.level_description[6] = "Не успела пасть последняя из ведьм, как вы уже оказались лицом к лицу \n с целой стаей наездников на варгах, присланных за вашей головой.";
			
			vars.level_name[206] = "Стая";
			vars.level_description[206] = "Повелитель орков, кто бы он ни был, знает про вас и явно намерен \n раздавить вас любой ценой.";
			
			vars.level_name[306] = "Вожак стаи";
			vars.level_description[306] = "Новый, еще более крупный отряд варгов уже прорывается сквозь \n лесную чащу. Эти экипированы лучше остальных, а их варги хорошо обучены.";
			
			
			vars.level_name[7] = "Огромные проблемы";
			vars.level_description[7] = "Вокруг трещат стволы вековых деревьев, звучит глухой утробный рык. \n Кто обладает такой нечеловеческой силой?";
			
			vars.level_name[207] = "Пир на костях";
			vars.level_description[207] = "Один огр - гроза для группы крестьян. Три огра - ужас для всей деревни. \n Десятки огров - испытание для целой армии.";
			
			vars.level_name[307] = "Великий пожиратель";
			vars.level_description[307] = "Вы приближаетесь к самой темной и глухой части леса. Все вокруг \n усеяно костями, а навстречу вам поднимается огромный огр, \n доедающий свою жертву.";
			
			
			vars.level_name[8] = "Познавший тьму";
			vars.level_description[8] = "На поле боя приземляется огромный нетопырь, оседланный огром \n с горящими глазами. Одно касание этой твари выжигает все земли кругом.";
			
			
			vars.level_name[9] = "Дальние земли";
			vars.level_description[9] = "Из лесов ваши войска ступают на пустынные территории, \n покинутые людьми давным-давно. Какие опасности поджидают здесь?";
			
			// The 200 plus and 300 plus keys follow level 9 directly; there is no level 8 variant.
			// Whether a 200 or 300 key exists is decided level by level, not by a range.
			vars.level_name[209] = "Всё меняется";
			vars.level_description[209] = "Тролли из сказаний всегда были одиночками. Сейчас же \n ваши воины сражаются с целой армией… или просто толпой.";
			
			vars.level_name[309] = "Принужденные";
			vars.level_description[309] = "Тролли гибнут, но продолжают упорно идти вперед. Это не нападение, \n это атака обреченных. Кто-то завладел их волей и кидает \n в безнадежный бой.";
			
			
			vars.level_name[10] = "Кукловоды";
			vars.level_description[10] = "Вы прорываетесь к темным фигурам, скрывавшимся за спинами троллей. \n Те, кто гнал их на смерть с помощью магии, наконец проявили себя.";
			
			vars.level_name[210] = "Шаманская сила";
			vars.level_description[210] = "Огры, владеющие шаманским искусством, всегда были физически слабее \n своих сородичей. Но опаснее многократно, особенно в группах.";
			
			vars.level_name[310] = "Горящий песок";
			vars.level_description[310] = "Величайшие из огров-шаманов противостоят вам. Вы видите ярость и \n страх в их глазах. Они гнали на смерть троллей, но что гонит их самих..?";
			
			
			vars.level_name[11] = "На краю земли";
			vars.level_description[11] = "Дальные границы пустыни, куда еще никогда не добирались люди. \n Со содраганием глядя на приближающихся чудовищ, вы понимаете, почему.";
			
			vars.level_name[211] = "Вызов смерти";
			vars.level_description[211] = "Людские войска окружены огромными чудищами со всех сторон. Не чувствуя \n боли, ваши воины сражаются за свое будущее и будущее всей империи.";
			
			vars.level_name[311] = "Вечная слава";
			vars.level_description[311] = "В древности победа над одним-единственным чудищем превращала воина \n в легенду. Сегодняшняя битва покроет легендами всю вашу армию.";
			
			
			vars.level_name[12] = "Страж ущелья";
			vars.level_description[12] = "Последняя часть долгого пути! Тропа, проходящая по горным вершинам. \n Вход сюда лишь один, и вас уже ожидает его страж.";
			
			
			vars.level_name[13] = "Высокогорье";
			vars.level_description[13] = "Путь вперед открыт, но воля врага отравляет сознание ваших солдат. \n Многие покидают войско, оборачиваясь против своего бывшего командира.";
			
			// Keys 213 and 313 here belong to level_name and level_description. The unit tables
			// also use key 213, but the tables are separate, so nothing collides.
			vars.level_name[213] = "Предательство";
			vars.level_description[213] = "Противиться зову становится практически невозможно. Лучшие из воинов, \n не выдерживая давления, переходят на сторону врага.";
			
			vars.level_name[313] = "Блокада";
			vars.level_description[313] = "Все больше бойцов сдаются на милость владыки темного замка. \n Вы должны разбить силы предателей сейчас, не дав им \n соединиться с армией орков.";
			
			
			vars.level_name[14] = "Марш-бросок";
			vars.level_description[14] = "Предатели сумели прорваться сквозь блокаду и объединиться с \n орчьими силами. Пусть это не лучшие воины, но вместе с орками их так много!";
			
			
			vars.level_name[15] = "Мощь кланов";
			vars.level_description[15] = "Враг теснится, но не сдается. Прославленный орчий предводитель, \n объединивший все кланы, не намерен пропускать вас. Он будет стоять насмерть.";
			
			
			vars.level_name[16] = "Владыка";
			vars.level_description[16] = "Величайшая из битв осталась позади, но теперь вас ждет самый \n грозный из противников. Кто же он, ужасный владыка темного замка?";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English level texts. The set of keys assigned matches the Russian block exactly,
			// from 1 through 16 with the same 200 plus and 300 plus variants, so switching
			// language leaves no level showing text from the other language.
			vars.level_name[1] = "Alarming news";
			vars.level_description[1] = "A group of wounded and terrified plughmen has arrived. They claim \n that goblins has attacked their village on the south.\n As a royal commander, you were sent to investigate the situation.";
			
			vars.level_name[201] = "Goblins!";
			vars.level_description[201] = "You have never seen that many goblins before. What led them to human lands?";
			
			vars.level_name[301] = "Onslaught";
			vars.level_description[301] = "There is no end to the goblins! Seems like the best of their troops joined the battle.";
			
			
			vars.level_name[2] = "In pursuit!";
			// English briefings also use "\n" for manual line breaks, placed to suit the English
			// line lengths rather than copied from the Russian layout.
			vars.level_description[2] = "Breaking last beats of resistance , your troops are moving on, pursuing \n the enemy.";
			
			vars.level_name[202] = "Orkish steel";
			vars.level_description[202] = "You won't believe your eyes - orcs, savages, who did not know how to \n use fire, are charging the battlefield in combat armor. With steel axes!";
			
			vars.level_name[302] = "Dark mind";
			vars.level_description[302] = "The battle goes on. Your soldiers are fighting with a fierce, and \n surprisingly cunning enemy. Not mindless orcs from the childrens stories.";
			
			
			vars.level_name[3] = "Retreat";
			vars.level_description[3] = "Suddenly orcs retreat into the forest. You rush in, hoping to finish \n the enemy here and now.";
			
			vars.level_name[203] = "Green arrows";
			vars.level_description[203] = "Heavy orkish arrows fly through the trees from all the directions. \n Harsh conditions for a battle.";
			
			vars.level_name[303] = "Ambush!";
			vars.level_description[303] = "Orcs regroup and counterattack violently. You're impressed by their \n organization and training: as if someone or something leads them.";
			
			
			vars.level_name[4] = "Big Fang";
			vars.level_description[4] = "Your army cut through the enemies to the gigantic orc, sitting astride \n a huge monster. Seems like he is leading this horde!";
			
			
			vars.level_name[5] = "Bane";
			vars.level_description[5] = "The orc leader has fallen, but their troops are not shaken. Your scouts \n discovered upon a small, strangely stinking grove.";
			
			vars.level_name[205] = "Poison grove";
			vars.level_description[205] = "These witches settled here recently, but already caused a great harm \n to the lands. You have to stop this infection before marching further.";
			
			vars.level_name[305] = "Witch seed";
			vars.level_description[305] = "You've heard legends about ancient witches who found a way to cheat \n death itself. Who would have thought this to be true?";
			
			
			vars.level_name[6] = "Hounding";
			vars.level_description[6] = "The last witch is defeated, but now you're facing a bunch of wargriders, \n sent over for your head.";
			
			vars.level_name[206] = "The pack";
			vars.level_description[206] = "Lord of the orcs, whoever he is, knows about you and clearly intends \n to crush your army by any means.";
			
			vars.level_name[306] = "Alphas";
			vars.level_description[306] = "New, even bigger squad of wargs is breaking through the thicket. These \n riders are equipped better than others, and their Wargs are well trained.";
			
			
			vars.level_name[7] = "Huge problems";
			vars.level_description[7] = "Something growls aroung in the dark. Trunks of ancient trees crackling \n like twigs. Who has such a superhuman strength?";
			
			vars.level_name[207] = "Feast on bones";
			vars.level_description[207] = "One ogre is a threat to the group of peasants. Three ogres - horror for \n the entire village. Dozens of ogres - a test for the whole army.";
			
			vars.level_name[307] = "The Devourer";
			vars.level_description[307] = "You are approaching the darkest part of the forest. All around is strewn \n with bones, and a huge ogre lurking in the deep.";
			
			
			vars.level_name[8] = "Darkrider";
			vars.level_description[8] = "Huge bat, saddled by an ogre, is landing on the battlefield. Darkness swirls \n around it, and a single touch of this thing burns out all the land around.";
			
			
			vars.level_name[9] = "Distant lands";
			vars.level_description[9] = "Your troops set foot on the desert areas, abandoned by people long time ago. \n What kind of danger lies ahead?";
			
			vars.level_name[209] = "New times";
			vars.level_description[209] = "Trolls from fairytales have always been loners. Now your warriors are fighting \n with an army! Or probably… just a crowd..?";
			
			vars.level_name[309] = "Urged";
			vars.level_description[309] = "Trolls are dying, but stubbornly keep moving forward. This assault is doomed! \n Someone seized their will and throws them in a hopeless battle.";
			
			
			vars.level_name[10] = "Puppet masters";
			vars.level_description[10] = "You are breaking through the trolls to those who drove these creatures to death.";
			
			vars.level_name[210] = "Shamanizm";
			vars.level_description[210] = "Ogres who posess shamanic forces, have always been physically weaker than \n their kinsmen. But much, much more dangerous, especially in groups.";
			
			vars.level_name[310] = "Burning sands";
			vars.level_description[310] = "The greatest shamans oppose your army. You can see anger and fear in their \n eyes. They drove trolls to death, but who controls them...?";
			
			
			vars.level_name[11] = "Where sand ends";
			vars.level_description[11] = "The furthest borders of the desert. You have never heard a single tale about \n this place. Looking at approaching monsters, you understand why.";
			
			vars.level_name[211] = "The Challenge";
			vars.level_description[211] = "Your troops are surrounded by huge monsters! Feeling no pain, soldiers have \n to fight for their own future and future of the entire empire.";
			
			vars.level_name[311] = "Eternal glory";
			vars.level_description[311] = "In ancient times, a victory over one single Behemoth was trurning a \n warrior into a legend. Today's battle will make your entire army legend.";
			
			
			vars.level_name[12] = "Gorge sentinel";
			vars.level_description[12] = "The last part of this long journey! The trail runs along the mountain peaks. \n There is a single entrance, and it's guardian awaiting for you already.";
			
			
			vars.level_name[13] = "Highlands";
			vars.level_description[13] = "The pass is clear, but now Enemy is poisoning minds of your soldiers. Many of \n them leave the army, turning against their former commander.";
			
			vars.level_name[213] = "Betrayal";
			vars.level_description[213] = "The Call is almost irresistable. Best of your soldiers, unable to bear the \n pressure, switch sides.";
			
			vars.level_name[313] = "Blockade";
			vars.level_description[313] = "More and more fighters surrender at the mercy of the dark lord. You cannot allow \n traitors to unite their forces with orcs. Defeat them right here and right now! ";
			
			
			vars.level_name[14] = "Forced march";
			vars.level_description[14] = "The traitors have managed to break through the blockade and have united their \n forces with orcs! Not the best warriors, but there are so many of them..!";
			
			
			vars.level_name[15] = "The orkish power";
			vars.level_description[15] = "Enemy retreats, but don't gives up. Orkish illustrious leader, the one who has \n united all the clans, would not let you pass through.";
			
			
			vars.level_name[16] = "Overlord";
			vars.level_description[16] = "The Great battle with orcs is over. Now you will face the most formidable of \n foes. Who is this Overlord? Face your destiny!";
		}
		
		
		//screen_main.cs
		if(vars.LANG == "RUS")
		{	
			// Two single labels. Unlike the tables above, these fields hold one string each, so
			// each language branch simply replaces the previous value.
			vars.sm_skip_text_lang = "НАЖМИТЕ, ЧТОБЫ ПРОПУСТИТЬ";
			vars.sm_empty_slot_text_lang = "Пустой слот";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// Same two fields as in the Russian branch. Upper-case text is kept as written here;
			// the code applies no case change.
			vars.sm_skip_text_lang = "TOUCH TO SKIP";
			vars.sm_empty_slot_text_lang = "Empty Slot";
		}
		
		//acaunt_creator.cs
		if(vars.LANG == "RUS")
		{	
			// Three prompt labels for the steps of creating a new profile. Each is a plain string
			// with no line breaks.
			vars.ac_main_text_lang = "Введите имя";
			vars.ac_choose_main_text_lang = "Выберите героя";
			vars.ac_finish_main_text_lang = "Готовы играть?";
			
			// Difficulty labels are indexed from 1. Index 0 is not written here, so code that
			// reads these labels by difficulty value is expected to use 1 and 2.
			vars.ac_difficulty_text_lang[1] = "Нормально";
			vars.ac_difficulty_text_lang[2] = "Сложно";
			// The default name text is stored separately from the prompts, so it can differ
			// between languages without touching the name-entry logic.
			vars.ac_noname_text_lang = "Безымянный";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English prompts mirror the three Russian fields one for one.
			vars.ac_main_text_lang = "Type your name";
			vars.ac_choose_main_text_lang = "Choose your hero";
			vars.ac_finish_main_text_lang = "Ready to play?";
			
			// Same keys 1 and 2 as in the Russian branch, so a difficulty value selects a matching
			// label in either language.
			vars.ac_difficulty_text_lang[1] = "Normal";
			vars.ac_difficulty_text_lang[2] = "Hard";
			vars.ac_noname_text_lang = "Noname";
		}
		
		//nm_in_battle.cs
		if(vars.LANG == "RUS")
		{	
			// Three toggle captions. They hold only the caption text; the on or off state is not
			// part of these strings.
			vars.nw_menu_music_text_lang = "Музыка";
			vars.nw_menu_sound_text_lang = "Звук";
			vars.nw_menu_hints_text_lang = "Помощь";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English captions replace the same three fields.
			vars.nw_menu_music_text_lang = "Music";
			vars.nw_menu_sound_text_lang = "Sound";
			vars.nw_menu_hints_text_lang = "Hints";
		}
		
		//nw_victory_defeat.cs
		if(vars.LANG == "RUS")
		{	
			// Result-screen captions. Most end in a colon and the gold caption does not; they are
			// stored exactly as written, so any spacing before the numbers comes from the code
			// that combines them.
			vars.nw_v_d_time_spent_text_lang = "Время:";
			vars.nw_v_d_units_killed_text_lang = "Убито:";
			vars.nw_v_d_units_lost_text_lang = "Потеряно:";
			vars.nw_v_d_gold_earned_text_lang = "Золото";
			vars.nw_v_d_exp_earned_text_lang = "Опыт:";
			
			// Stat names shown when the hero levels up. There is one field per stat, six in all,
			// and each branch sets every one of them.
			vars.nw_hero_lvl_up_attack_text_lang = "Атака";
			vars.nw_hero_lvl_up_defense_text_lang = "Защита";
			vars.nw_hero_lvl_up_leadership_text_lang = "Лидерство";
			vars.nw_hero_lvl_up_life_text_lang = "Здоровье";
			vars.nw_hero_lvl_up_power_text_lang = "Сила магии";
			vars.nw_hero_lvl_up_mana_text_lang = "Мана";
			
			// A single "bonus" word, stored without numbers or punctuation.
			vars.bonus_text_lang = "Бонус";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English result captions for the same five fields.
			vars.nw_v_d_time_spent_text_lang = "Time spent:";
			vars.nw_v_d_units_killed_text_lang = "Units killed:";
			vars.nw_v_d_units_lost_text_lang = "Units lost:";
			vars.nw_v_d_gold_earned_text_lang = "Gold";
			vars.nw_v_d_exp_earned_text_lang = "EXP earned:";
			
			// English stat names for the same six fields.
			vars.nw_hero_lvl_up_attack_text_lang = "Attack";
			vars.nw_hero_lvl_up_defense_text_lang = "Defense";
			vars.nw_hero_lvl_up_leadership_text_lang = "Leadership";
			vars.nw_hero_lvl_up_life_text_lang = "Life";
			vars.nw_hero_lvl_up_power_text_lang = "Power";
			vars.nw_hero_lvl_up_mana_text_lang = "Mana";
			
			vars.bonus_text_lang = "Bonus";
		}
		
		//tb_battle_hints.cs
		
		if(vars.LANG == "RUS")
		{	
			// Short fragments rather than sentences: a level word, a seconds abbreviation and a
			// leadership word. They are stored in lower case without surrounding spaces, so code
			// that builds a hint around them must add spacing and numbers.
			vars.level_text_lang = "уровень";
			vars.sec_text_lang = "сек";
			vars.leadership_text_lang = "лидерства";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English fragments for the same three fields, also in lower case.
			vars.level_text_lang = "level";
			vars.sec_text_lang = "sec";
			vars.leadership_text_lang = "leadership";
		}
		
		
		//bd_tutorial.cs
		
		if(vars.LANG == "RUS")
		{
			// Tutorial lines use sparse keys grouped by hundreds: 101 to 104, 201 to 213, 301 to
			// 366, 401 to 404 and 901 to 903. Only these listed keys are assigned. The gaps, such
			// as 105 to 200 or 305 to 314, stay empty, so whatever steps through the table has to
			// know which keys exist.
			vars.bd_tutorial_text[101] = "Добро пожаловать, милорд! \n\nЯ - Софья, командир местного гарнизона. Это я \nотправила гонца с донесением к королю пару \nдней назад. \n\nРада, что он прислал на помощь именно вас!";
			
			vars.bd_tutorial_text[102] = "Странные вещи творятся в наших землях. В \nпоследнее время крестьяне жалуются на \nнападения каких-то существ. \n\nДальние деревни находят сожженными дотла, \nа отправленные мной на разведку воины не \nвозвращаются обратно.";
			
			vars.bd_tutorial_text[103] = "Боюсь, что все это - предзнаменование чего-то \nнамного более зловещего. \n\nСегодня с утра прибыло очередное донесение о \nнабеге на деревню, так что вы прибыли как \nникогда вовремя, милорд!";
			
			vars.bd_tutorial_text[104] = "Прежде чем двинуться в путь, давайте я покажу \nвам, какими силами мы располагаем!";
			
			// Inside the hundreds groups the keys are not consecutive: 201 and 202 here, then 213.
			// Each line is addressed by its exact key.
			vars.bd_tutorial_text[201] = "Здесь вы всегда можете провести ревизию своих \nвойск. К сожалению, пока что к гарнизону \nприписан только отряд крестьян, но вот-вот \nподойдет группа королевских копейщиков. \n\nВ дальнейшем новые виды войск будут \nприбывать регулярно!";
			
			vars.bd_tutorial_text[202] = "Недавно мы провели сбор налогов, так что в \nказне лежит приличная сумма. \n\nДавайте используем ее с умом - потренируем \nэтих неотесанных землепашцев!";
			
			
			vars.bd_tutorial_text[213] = "Отлично! Это уже хоть что-то! Думаю, настало \nвремя выдвигаться - кто знает, сколько жизней \nмы можем погубить своим бездействием!";
			
			
			
			vars.bd_tutorial_text[301] = "Гоблины! Здесь, в людских землях! Кто бы мог \nподумать? \n\nЧто ж, давайте покажем им, почему врагам лучше \nне соваться в эти края!";
			
			vars.bd_tutorial_text[302] = "Посмотрите вниз. Это панель вашей армии. Пока \nчто вам доступны только крестьяне, но даже их \nхватит для того, чтобы преподать этим гоблинам \nурок!";
			
			vars.bd_tutorial_text[303] = "Для вызова любого воина вам необходимо \nлидерство. Цифра над иконкой юнита \nпоказывает, сколько воинов вы вызовете. Цифра \nпод иконкой обозначает стоимость их вызова.";
			
			vars.bd_tutorial_text[304] = "Давайте отправим в бой первого бойца! \nНажмите на иконку крестьянина, а затем \nвыберите, по какой из линий он пойдет.";
			
			
			// Key 315 follows 304 with nothing in between. Later lines use 326, 327, 338, 339, 350
			// to 354, 365 and 366. Every line's "\n" breaks are embedded in the string and lay out
			// the tutorial box.
			vars.bd_tutorial_text[315] = "Отлично! А теперь попробуем вызвать сразу \nнесколько крестьян! Для этого удерживайте \nнажатой иконку крестьянина, пока не появится \nползунок. Выберите с его помощью несколько \nвоинов и выпустите их на любую из линий.";
			
			vars.bd_tutorial_text[326] = "Ну, теперь-то гоблинам точно не сдобровать! \n\nПомните, что чем больше воинов вы вызываете, \nтем больше лидерства тратите и тем дольше будете \nждать, прежде чем сможете выпустить их снова.";
			
			vars.bd_tutorial_text[327] = "Лидерство восстанавливается само, со временем. \nСкорость восстановления зависит от ваших \nхарактеристик. Кроме того, очки лидерства \nдаются за убийство противников.";
			
			vars.bd_tutorial_text[338] = "Еще одно, о чем вам стоит знать - \nэто заклинания. Панель магии находится \nвнизу справа. Пока что там только одно \nзаклинание, но со временем их станет намного \nбольше!";
			
			vars.bd_tutorial_text[339] = "Давайте поджарим какого-нибудь гоблина \nогненной стрелой! Для этого выберите ее на \nпанели заклинаний, а затем нажмите на нужного \nврага.";
			
			vars.bd_tutorial_text[350] = "Превосходно! Из вас получится отличный колдун, \nмилорд! Думаю, эти нелюди уже поняли, \nчто связались не с теми бойцами! \n\nПришло время разбить их окончательно!";
			
			vars.bd_tutorial_text[351] = "Для победы вам необходимо убить вражеского \nпредводителя. Каждый ваш воин, которому \nудастся добраться до правого края экрана, \nнаносит урон вражескому герою.";
			
			vars.bd_tutorial_text[352] = "Как только жизненная сила вражеского \nпредводителя подойдет к концу, он умрет, его \nвойско разбежится в ужасе, а вы одержите \nпобеду!";
			
			vars.bd_tutorial_text[353] = "Но не позволяйте врагам добраться до вас самих, \nмилорд! Если вы пропустите слишком много \nударов, то погибните. Без предводителя ваша \nармия будет деморализована и ее тут же \nуничтожат.";
			
			vars.bd_tutorial_text[354] = "А теперь давайте, наконец, сметем этих гоблинов \nс лица земли!";
			
			vars.bd_tutorial_text[365] = "Чем дольше длится сражение, тем напряженней \nоно становится. После полутора минут боя и вы \nи ваш противник начинаете получать 200% \nприроста маны и лидерства.";
			
			vars.bd_tutorial_text[366] = "Милорд, до нас наконец добрался отряд \nкопейщиков, отправленный королем! Обратите \nвнимание, что на панели войск появился новый \nюнит! Используйте его, чтобы разбить гоблинов \nокончательно!";
			
			
			
			// A second block of four consecutive keys, 401 to 404, written one after another.
			vars.bd_tutorial_text[401] = "Милорд, обратите внимание: когда вашего \nюнита в первый раз бьет орк, то его атака \nснижается на одну единицу до конца боя!";
			
			vars.bd_tutorial_text[402] = "К сожалению, такова особенность этих мерзких \nсуществ. Но есть и хорошие новости: не только \nу орков, но и все ваши воины обладают \nуникальными особенностями.";
			
			vars.bd_tutorial_text[403] = "Почаще заглядывайте в справочник, чтобы \nузнать о сильных и слабых сторонах каждого \nюнита. Это можно сделать прямо в бою, нажав \nна кнопку меню и выбрав там нужный пункт.";
			
			vars.bd_tutorial_text[404] = "Знания, подчерпнутые из справочника, \nпозволят вам грамотно строить свою стратегию \nи избавят от лишних ошибок!";
			
			
			
			
			// The 900 keys, 901 to 903, form their own group, separate from the 100 to 400
			// sequence above.
			vars.bd_tutorial_text[901] = "Похоже, что в этот раз мы проиграли сражение, \nмилорд! Увы, но война - это не только \nблистательные победы. Вам следует лучше \nподготовиться к бою и еще раз продумать свою \nстратегию.";
			
			
			vars.bd_tutorial_text[902] = "Помните, что местный магазин всегда к вашим \nуслугам. Я слышала, что там есть немало \nзолота, которое поможет нам в \nвойне с самыми грозными противниками!";
			
			
			vars.bd_tutorial_text[903] = "Так же вы можете, снова переиграть недавно \nпройденные миссии, правда награда за них \nбудет теперь очень скромна.";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English tutorial lines at exactly the same sparse keys as the Russian block. Only
			// the wording and the placement of the "\n" breaks differ.
			vars.bd_tutorial_text[101] = "Welcome, my lord! I am Sofia, commander \nof the local garrison. I sent a messenger \nto the king a couple of days ago. \nI'm glad that he sent you for help!";
			
			vars.bd_tutorial_text[102] = "Strange things are happening in our lands. Farmers \nreport attacks of some strange creatures.\nDistant villages are getting burned to the ground, \nThose who were sent to investiagate did not return.";
			
			vars.bd_tutorial_text[103] = "I am afraid that all of this is a part of something \nfar more sinister. We recived another report \nabout an attack this morning \nYou've arrived just in time, my lord!";
			
			vars.bd_tutorial_text[104] = "Before we move on, let me show you what kind \nof troops we have!";
			
			// Key 201 holds different content in the two languages; only the key is shared.
			// Whatever shows key 201 gets the text of the current language.
			vars.bd_tutorial_text[201] = "We put down all the information about our soldiers \nand enemies into the cyclopedia. In addition, here you \ncan learn more about the available spells. \nRemember that cyclopedia is updated after \nevery victory. Check it frequently!";
			
			vars.bd_tutorial_text[202] = "Recently we've collected some taxes. Let us use \nthe money wisely and train these  these farmers into \nwarriors!";
			
			
			vars.bd_tutorial_text[213] = "Excellent! I think it's \ntime to move on - who knows how many lives \nwould be lost because of our inaction!";
			
			
			
			vars.bd_tutorial_text[301] = "Goblins! Here, in human lands! Well, let's \nshow them why enemies are better not to meddle \nwith our empire!";
			
			vars.bd_tutorial_text[302] = "Look down. This is your army. For \nnow only peasants are available, but even they \nare tough enoug to teach these goblins a lesson!";
			
			vars.bd_tutorial_text[303] = "To summon troops onto the battlefield you need \nleadership. The number above the icon shows, how \nmany soldiers you will summon. Number \nbelow indicates their cost.";
			
			vars.bd_tutorial_text[304] = "Let us summon our first warrior! Tap on the icon \nof a peasant and then on any of the lines.";
			
			
			vars.bd_tutorial_text[315] = "Excellent! Now try to summon a group of peasants! \nTo do this, hold down the icon of the \npeasant then use slider to choose a number of \nsoldiers and release them on a line.";
			
			vars.bd_tutorial_text[326] = "Great! Remember: the more soldiers you \nsummon, the more leadership you spend and the \nlonger have to wait before releasing them again.";
			
			vars.bd_tutorial_text[327] = "Leadership restores automatically. The rate of \nrecovery depends on your abilitiy. Also, points \nof leadership are given for killing enemies.";
			
			vars.bd_tutorial_text[338] = "I should tell you about the Magic. It's panel is \nat the bottom right. Now there is only \none spell, but eventually there will be much more!";
			
			vars.bd_tutorial_text[339] = "Let's roast some goblin with your spells! Select \nit on the panel and tap on any target.";
			
			vars.bd_tutorial_text[350] = "Excellent! You will become a strong sorcerer, my \nlord! It's time to break them down completely!";
			
			vars.bd_tutorial_text[351] = "To win a battle, you must kill enemy leader. \nEach of your warriors who manage to get to the \nright edge of the screen, deals damage to enemy hero.";
			
			vars.bd_tutorial_text[352] = "As soon as enemy champion dies, his army \nwill run naway in terror, thus you will win!";
			
			vars.bd_tutorial_text[353] = "Do not let enemies get to yourself, my \nlord! If you miss too many beats, you will fall. \nWithout a leader your army will be \nimmediately destroyed.";
			
			vars.bd_tutorial_text[354] = "Now let's finally swept away these goblins \nfrom the face of the earth!";
			
			vars.bd_tutorial_text[365] = "The longer the battle lasts, the more tense \nit becomes. After few first minutes you and your \nopponent start to receive 200% of the mana \nand leadership.";
			
			vars.bd_tutorial_text[366] = "Finally we've got a spearmen detachment sent by \nthe King! Note that a new unit is available on \nthe army panel! Do not hesitate \nto use it!";
			
			
			
			vars.bd_tutorial_text[401] = "My lord, note that when your unit is hit by orc \nfor the first time, his attack is reduced for 1 \npoint until the end of the battle!";
			
			vars.bd_tutorial_text[402] = "That is the feature of these vile creatures. All \nof your soldiers also have their unique abilities.";
			
			vars.bd_tutorial_text[403] = "Check the cyclopedia to learn more about the \nstrengths and weaknesses of each unit. This can be \ndone directly in combat by pressing \nthe menu button and selecting cyclopedia section.";
			
			vars.bd_tutorial_text[404] = "Knowledge will allow you to build your strategy \nwisely and get rid of unnecessary mistakes!";
			
			
			
			
			// English lines for the 900 group. As in the Russian block, keys 901 to 903 are the
			// only ones in it.
			vars.bd_tutorial_text[901] = "This time we have lost the battle, my Lord! \nAlas, this is war. You should be better prepared for \na fight and consider your strategy more carefully.";
			
			
			vars.bd_tutorial_text[902] = "Remember that the store is always at your \nservice. Additional goods could help us in the war against \neven the most formidable opponent!";
			
			
			vars.bd_tutorial_text[903] = "You can play again the most recently passed the\n mission, though the reward for it will be \nvery modest.";
			
		}
		
		
		
		
		//nw_credits.cs
		if(vars.LANG == "RUS")
		{	
			// Credits texts. Two heading fields come first, followed by the numbered role and name
			// entries.
			vars.nw_credits_main_text_lang = "Над игрой работали:";
			vars.nw_credits_team_text_lang = "Команда «DALSARIA»:";
			
			//credits texts
			vars.nw_credits_developer_text_lang[1] = "Гейм-директор программист";
			// Role texts and name texts are parallel tables. Entry k in the role table pairs with
			// entry k in the name table, for k from 1 to 7, and index 0 is never written. Adding a
			// credit means writing the same new index in both tables.
			vars.nw_credits_developer_name_text_lang[1] = "Алексей Смирнов";
			vars.nw_credits_developer_text_lang[2] = "Арт-директор аниматор";
			vars.nw_credits_developer_name_text_lang[2] = "Олег Петров";
			vars.nw_credits_developer_text_lang[3] = "Ведущий художник";
			vars.nw_credits_developer_name_text_lang[3] = "Игорь Волков";
			
			// This heading is assigned between entries 3 and 4 only as a matter of layout in the
			// source; the position has no effect at run time. Which entries appear under each
			// heading is decided by the code that reads these fields.
			vars.nw_credits_other_text_lang = "При участии:";
			vars.nw_credits_developer_text_lang[4] = "Музыка";
			vars.nw_credits_developer_name_text_lang[4] = "Павел Орлов";
			
			// Entries 4 and 5 share the same role text. Each index still needs its own role
			// assignment, because the tables hold one string per index.
			vars.nw_credits_developer_text_lang[5] = "Музыка";
			vars.nw_credits_developer_name_text_lang[5] = "Blue Harbor";
			
			vars.nw_credits_developer_text_lang[6] = "Художник";
			vars.nw_credits_developer_name_text_lang[6] = "Денис Лебедев";
			
			vars.nw_credits_developer_text_lang[7] = "Стартовый ролик";
			vars.nw_credits_developer_name_text_lang[7] = "Сергей Зайцев";
			
			// The last credits heading. It is stored as a single string field, not as part of the
			// numbered tables.
			vars.nw_credits_distributor_text_lang = "Дистрибьютор «CALDEVAN»:";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English credits. Indices 1 to 7 match the Russian block, and the name entries are
			// written in Latin script.
			vars.nw_credits_main_text_lang = "Credits:";
			vars.nw_credits_team_text_lang = "«DALSARIA» team:";
			
			//credits texts
			vars.nw_credits_developer_text_lang[1] = "Game-director/programmer";
			// English name entry 1, paired with role entry 1 in the same way as in the Russian
			// block.
			vars.nw_credits_developer_name_text_lang[1] = "Alexey Smirnov";
			vars.nw_credits_developer_text_lang[2] = "Art-director/animator";
			vars.nw_credits_developer_name_text_lang[2] = "Oleg Petrov";
			vars.nw_credits_developer_text_lang[3] = "Lead Artist";
			vars.nw_credits_developer_name_text_lang[3] = "Igor Volkov";
			
			vars.nw_credits_other_text_lang = "Including:";
			vars.nw_credits_developer_text_lang[4] = "Music";
			vars.nw_credits_developer_name_text_lang[4] = "Pavel Orlov";
			
			vars.nw_credits_developer_text_lang[5] = "Music";
			vars.nw_credits_developer_name_text_lang[5] = "Blue Harbor";
			
			vars.nw_credits_developer_text_lang[6] = "CG artist";
			vars.nw_credits_developer_name_text_lang[6] = "Denis Lebedev";
			
			vars.nw_credits_developer_text_lang[7] = "Starting clip";
			vars.nw_credits_developer_name_text_lang[7] = "Sergey Zaitsev";
			
			vars.nw_credits_distributor_text_lang = "«CALDEVAN» distributor:";
		}
		
		
		// Shared interface labels: navigation buttons, main-menu items, army and spell tabs,
		// encyclopedia sections, unit grades, upgrade dialog buttons, the victory and defeat
		// headers, the retreat option, the ending text and the shop set names. Every field written
		// here is also written in the English branch below.
		if(vars.LANG == "RUS")
		{	
			vars.main_back_text_lang = "Назад";
			vars.ac_next_text_lang = "Далее";
			vars.ac_done_text_lang = "Готово";
			vars.ac_select_text_lang = "Выбрать";
			
			
			// The main-menu item labels: six fields, each a single word or a short phrase.
			vars.gm_commander_text_lang = "Герой";
			vars.gm_army_text_lang = "Мои Войска";
			vars.gm_cyclopedia_text_lang = "Справочник";
			vars.gm_shop_text_lang = "Магазин";
			vars.gm_menu_text_lang = "Меню";
			vars.gm_settings_text_lang = "Настройки";
			
			// Pre-battle screen labels: the start button, the two tab names and the two selection
			// prompts.
			vars.nw_tb_to_battle_text_lang = "Сразиться!";
			vars.nw_tb_units_text_lang = "Армия";
			vars.nw_tb_spells_text_lang = "Магия";
			vars.nw_tb_bot_line_units_main_text_lang = "Выбери воинов";
			vars.nw_tb_bot_line_spells_main_text_lang = "Выбери заклинания";
			
			vars.nw_upgrade_text_lang = "Улучшить";
			vars.nw_choose_text_lang = "Выбери";
			
			// Encyclopedia tab names. The following fields hold the unit grade names and the full
			// section titles.
			vars.nw_cyclopedia_humans_text_lang = "Люди";
			vars.nw_cyclopedia_orcs_text_lang = "Орки";
			vars.nw_cyclopedia_magic_text_lang = "Магия";
			
			vars.nw_normal_text_lang = "Обычный";
			vars.nw_elite_text_lang = "Элитный";
			
			vars.nw_cyclopedia_humans_army_text_lang = "Армия людей";
			vars.nw_cyclopedia_orcs_army_text_lang = "Орчьи войска";
			vars.nw_cyclopedia_spells_text_lang = "Заклинания";
			
			// The two buttons of the unit upgrade dialog, plus the level-up header that follows.
			vars.nw_unit_upgrade_cancel_text_lang = "Отмена";
			vars.nw_unit_upgrade_agree_text_lang = "Принять";
			
			vars.nw_hero_lvl_up_lvl_up_text_lang = "Повышение";
			
			vars.nw_tt_next_text_lang = "Продолжить";
			
			vars.nw_victory_text_lang = "Победа";
			vars.nw_defeat_text_lang = "Провал";
			
			// Label for giving up a battle from the in-battle menu.
			vars.nw_menu_retreat_text_lang = "Сдаться";
			//endgame
			vars.end_text_lang = "C гибелью дракона Теней \nостатки орчьих армий в ужасе \nбежали обратно в подземелья. \nЕще долгое время они не \nосмелятся сунуться в людские \nвладения! \n\nВы, как самый прославленный \nгерой этой великой войны, \nотправляетесь в столицу, \nпринять заслуженные почести \nиз рук самого Короля. \n\nПоздравляем и спасибо за игру!";
			vars.end_menu_text_lang = "В меню";
			
			//shop
			vars.nw_shop_buy_text_lang = "Купить";
			// Three shop set names. Each is a separate field rather than a table entry, so adding
			// a fourth set needs a new field in vars.
			vars.nw_shop_small_set_text_lang = "Малый набор";
			vars.nw_shop_average_set_text_lang = "Средний набор";
			vars.nw_shop_large_set_text_lang = "Большой набор";
			
		}
		
		else if(vars.LANG == "ENG")
		{	
			// English interface labels for the same fields as the Russian block above, in the same
			// order.
			vars.main_back_text_lang = "Back";
			vars.ac_next_text_lang = "Next";
			vars.ac_done_text_lang = "Done";
			vars.ac_select_text_lang = "Select";
			
			
			// English main-menu item labels for the same six fields.
			vars.gm_commander_text_lang = "Commander";
			vars.gm_army_text_lang = "My army";
			vars.gm_cyclopedia_text_lang = "Cyclopedia";
			vars.gm_shop_text_lang = "Shop";
			vars.gm_menu_text_lang = "Menu";
			vars.gm_settings_text_lang = "Settings";
			
			vars.nw_tb_to_battle_text_lang = "To battle!";
			vars.nw_tb_units_text_lang = "Army";
			vars.nw_tb_spells_text_lang = "Magic";
			vars.nw_tb_bot_line_units_main_text_lang = "Choose units";
			vars.nw_tb_bot_line_spells_main_text_lang = "Choose spells";
			
			vars.nw_upgrade_text_lang = "Upgrade";
			vars.nw_choose_text_lang = "Choose";
			
			vars.nw_cyclopedia_humans_text_lang = "Humans";
			vars.nw_cyclopedia_orcs_text_lang = "Orcs";
			vars.nw_cyclopedia_magic_text_lang = "Magic";
			
			vars.nw_normal_text_lang = "Normal";
			vars.nw_elite_text_lang = "Elite";
			
			vars.nw_cyclopedia_humans_army_text_lang = "Humans army";
			vars.nw_cyclopedia_orcs_army_text_lang = "Orcs army";
			vars.nw_cyclopedia_spells_text_lang = "Spells";
			
			// The cancel and agree button labels for the upgrade dialog.
			vars.nw_unit_upgrade_cancel_text_lang = "Сancel";
			vars.nw_unit_upgrade_agree_text_lang = "Agree";
			
			vars.nw_hero_lvl_up_lvl_up_text_lang = "Level up";
			
			vars.nw_tt_next_text_lang = "Next";
			
			vars.nw_victory_text_lang = "Victory";
			vars.nw_defeat_text_lang = "Defeat";
			
			vars.nw_menu_retreat_text_lang = "Retreat";
			//endgame
			vars.end_text_lang = "With the Shadow Dragon's death \nremains of orkish armies fled in \nterror back to the undegrworld. \nFor a long time they will not \ndare to cross the border again! \n\nYou, as the most famous hero \nof this great war, are heading to \nthe capital to take well-deserved \nhonors from the hands of \nthe King himself! \n\nCongratulations and thanks \nfor playing!";
			vars.end_menu_text_lang = "Menu";
			
			//shop
			vars.nw_shop_buy_text_lang = "Buy";
			// English shop set names. They are the last assignments the method makes, after which
			// every text field for the current language has been set.
			vars.nw_shop_small_set_text_lang = "Small set";
			vars.nw_shop_average_set_text_lang = "Average set";
			vars.nw_shop_large_set_text_lang = "Large set";
		}
	}
}
